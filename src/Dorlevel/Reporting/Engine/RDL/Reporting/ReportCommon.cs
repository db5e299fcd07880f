namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public static class ReportCommon
	{
		

		/// <summary>
		/// XML namespace names compare as exact strings, so this URI must not change.
		/// </summary>
		public const string MS_REPORTDESIGNER_NS = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner";

	}
}
