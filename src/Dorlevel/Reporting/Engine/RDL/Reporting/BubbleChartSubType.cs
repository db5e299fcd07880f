// The bubble chart's subtype that RCReportBubbleChart sets (missing beside the other chart subtype enums).
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum BubbleChartSubType
	{
		 Default=0
	}
}
