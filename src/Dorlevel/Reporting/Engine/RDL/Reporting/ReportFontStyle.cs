using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum ReportFontStyle
	{
		 /// <summary>
		 /// Normal is 0, so default(ReportFontStyle) is Normal.
		 /// </summary>
		 Normal=0,
		 Italic=1
	}
}
