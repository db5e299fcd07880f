using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum ExplodableChartSubType
	{
		 Plain=0,
		 /// <summary>
		 /// 6 differs from every other chart subtype value; only Plain=0 is shared.
		 /// </summary>
		 Exploded=6,
	}
}
