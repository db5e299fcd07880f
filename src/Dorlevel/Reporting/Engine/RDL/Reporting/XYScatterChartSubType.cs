namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum XYScatterChartSubType
	{
		Plain=0,
		/// <summary>
		/// 7 and 8 follow Exploded=6 without reusing another chart subtype's number.
		/// </summary>
		Line=7,
		SmoothLine=8
	}
}
