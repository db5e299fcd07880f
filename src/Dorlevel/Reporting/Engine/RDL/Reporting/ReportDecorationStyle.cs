using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum ReportDecorationStyle
	{
		 /// <summary>
		 /// Explicit values 0–3 equal the implicit ordinals; None is the default.
		 /// </summary>
		 None=0,
		 Underline=1,
		 Overline=2,
		 LineThrough=3
	}
}
