using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// No member is 0, so default(StockChartSubType) is not a named value.
	/// </summary>
	public enum StockChartSubType
	{
		 HighLowClose = 9,
		 OpenHighLowClose = 10,
		 CandleStick = 11
	}
}
