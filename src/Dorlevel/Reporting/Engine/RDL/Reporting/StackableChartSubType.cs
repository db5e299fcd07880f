using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// Values 0–2; the other chart subtype enums use only 0 or numbers above 2.
	/// </summary>
	public enum StackableChartSubType
	{
		 Plain=0,
		 Stacked=1,
		 Stacked100=2
	}
}
