using System.Collections.Generic;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Enums.NRLReport;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.NRL;
using Dorlevel.HR.NRL.CustomReports;

namespace Dorlevel.HR.Business.Report
{
	public class CustomReportBusiness : HrBaseBusiness
	{
	    /// <summary>
	    /// Renders a report as a PDF with one named parameter, plus an optional photo.
	    /// </summary>
	    public static ReportOutputDTO GetCustomReport(int reportId, HRCustomReportTypeEnum reportType, string reportParameterName, string reportParameter, string photoParameter = null)
	    {

	        // The reporting instance is disposed when this block ends, so the file must be
	        // produced before returning.
	        using (var instance = new HRCustomReporting(reportType))
	        {
	            instance.GetReportParameter(reportId);

	            var reportParameters = new Dictionary<string, dynamic>();
	            // Dictionary.Add throws on a duplicate key, so a reportParameterName of "photo"
	            // combined with a non-null photoParameter raises ArgumentException.
	            reportParameters.Add(reportParameterName, reportParameter);

	            if (photoParameter != null)
	            {
	                reportParameters.Add("photo", photoParameter);
	            }
               
	            var param = new ReportRenderParametersDTO()
	            {
	                ReportID = reportId,
                    ReportExecuterType=ReportExecuterTypeEnum.Slicer,
	                ReportRenderType = ReportRenderTypeEnum.Pdf,
	                ReportParameters = reportParameters
	            };

                return instance.GetExportingFile(param);
	        }
	    }
}
}
