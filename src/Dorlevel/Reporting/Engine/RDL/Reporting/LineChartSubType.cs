using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum LineChartSubType
	{
		 Plain=0,
		 /// <summary>
		 /// 3 keeps Smooth apart from the other chart subtype numbers.
		 /// </summary>
		 Smooth=3
	}
}
