using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Logging.Client;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Contracts.Application;
using Dorlevel.Reporting.Contracts.Common;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Entity.Application;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.Rdl.Engine.RDL.Reporting;
using RdlEngine.Dorlevel.Rdl.Engine.Utility;

namespace Dorlevel.Reporting.Engine.RDL
{
	/// <summary>
	/// Type='assembly' name='Dorlevel.Reporting.Engine.RDL'
	/// Desc='Report Execution Service implementation'
	/// </summary>
	public static class ReportExecuter
	{
		/// <summary>
		/// When the UseLatin1Conversion setting is on (it defaults to off), text is converted with
		/// Formatter.Latin1ToTurkish before display.
		/// </summary>
		static string GetDisplayName(string s)
		{
            if (NAppSettings.ReadSetting("UseLatin1Conversion", false))
				return Formatter.Latin1ToTurkish(s);
			return s;
		}
		/// <summary>
		/// Without the extensions only PDF can be rendered, so the requested output type is forced
		/// to PDF. This writes into the caller's reportInputData.
		/// </summary>
		public static byte[] Execute(string reportClassName, ReportInputData reportInputData)
		{
			using (LocalReport lr = RCLocalReport.NewLocalReport())
			{
				Warning[] rw;
				if (!ReportEngine.UseAsposeExtensions())
					reportInputData.File.OutputContentType = ReportContentTypeEnum.PDF;
				// Must enable these features 
				//http://msdn.microsoft.com/en-us/library/microsoft.reporting.winforms.localreport.enableexternalimages.aspx
				//http://msdn.microsoft.com/en-us/library/microsoft.reporting.winforms.localreport.enablehyperlinks.aspx
				lr.EnableExternalImages = true;
				lr.EnableHyperlinks = true;
				// Opened before the report instance is created, so report code running on this
				// thread can reach the data stored below through ReportContext.
				ReportContext.OpenContext();
				try
				{
					using (RCBasicReport rcBasicReport = CreateReportInstance(reportClassName, reportInputData))
					{
						ReportEngine.FillApplicationParameters(rcBasicReport.GetType(), rcBasicReport.ApplicationParameters);
						foreach (NReportAssemblyInfo asmInfo in rcBasicReport.AssemblyFullInfos)
						{
							// Expressions in the RDL can call into the report's assemblies only
							// once those assemblies are trusted here.
							lr.AddTrustedCodeModuleInCurrentAppDomain(asmInfo.Name);
						}

						using (MemoryStream ms = new MemoryStream(rcBasicReport.GetRDL()))
						{
							ms.Position = 0;
							lr.LoadReportDefinition(ms);

							RCDataParameterCollection parameterCollection = new RCDataParameterCollection();
							var reportParameters = new List<ReportParameter>();
							Hashtable virtualParameters = new Hashtable();

							if (rcBasicReport.ReportParameterValues != null && rcBasicReport.ReportParameterValues.Count > 0)
								reportParameters.AddRange(rcBasicReport.ReportParameterValues);

							// Every parameter declared in the RDL gets a value. Only companyname
							// and reportcaption have real ones; all others get "." as a
							// placeholder. The same values are passed to GetDataSet, and hidden
							// parameters are not prompted.
							if (rcBasicReport.Report != null && rcBasicReport.Report.ReportParameters.Count > 0)
							{
								virtualParameters["companyname"] = GetDisplayName(ReportEngine.ReportManager.GetCompanyName());
								virtualParameters["reportcaption"] = GetDisplayName(rcBasicReport.GetReportInputData.Report.Caption);

								foreach (Microsoft.ReportingServices.Design.RdlModel.ReportParameter rcParameter in rcBasicReport.Report.ReportParameters)
								{
									var parameterValue = virtualParameters[rcParameter.Name] ?? ".";
									var reportParameter = new ReportParameter(rcParameter.Name, Convert.ToString(parameterValue), !rcParameter.Hidden);
									reportParameters.Add(reportParameter);
									parameterCollection.Add(new RCDataParameter(reportParameter.Name, parameterValue));

								}
							}

							if (reportParameters.Count > 0)
								lr.SetParameters(reportParameters.ToArray());

							// Subreport definitions and the processing handler must be in place
							// before Render, because Render raises SubreportProcessing.
							if (rcBasicReport.RCSubReports != null && rcBasicReport.RCSubReports.Count > 0)
							{
								// Setup evnt delegator and Load SR RDL definitions to LocalReport .
								LoadSRDefinitionsAndDelegate(lr, rcBasicReport.RCSubReports);
							}


							try
							{
								DataSet ds = rcBasicReport.GetDataSet(parameterCollection);
								// Data source names follow the table index: table 0 is "ds", 1 is
								// "ds1", 2 is "ds2", and the RDL datasets must use these names.
								// Table 0 is also stored as the context's main table.
								for (int i = 0; i < ds.Tables.Count; i++)
								{

									string dsName = "ds";
									if (i == 0)
										ReportContext.AddData(ReportContext.MAIN_DATATABLE, ds.Tables[0]);
									else
										dsName += (i).ToString();
									lr.DataSources.Add(new ReportDataSource(dsName, ds.Tables[i]));
								}


								string mimeType;
								ReportContentTypeEnum contentType = rcBasicReport.GetReportInputData.File.OutputContentType;
								// Formats with no entry get an empty device info string, because
								// Convert.ToString(null) returns "".
								string deviceInfo = Convert.ToString(GetDeviceInfo()[contentType]);
								string extension;
								string encoding;
								string[] streams;
								object reportFormat = GetReportFormatList()[contentType];
								if (reportFormat.NotAssigned())
									throw new Exception(string.Format("Report format type could not be found for enum value {0}.", rcBasicReport.GetReportInputData.File.OutputContentType));
                                byte[] result = lr.Render(reportFormat.ToString()
									, deviceInfo
									, out mimeType
									, out encoding
									, out extension
									, out streams
									, out rw);

								return result;
							}
							catch (Exception ex)
							{
								throw new Exception("Error occured while preparing report data", ex);
							}




						}
					}
				}
				catch (Exception ex)
				{
					// Only one level is unwrapped. The message of the direct inner exception is
					// surfaced, so the original cause of "Error occured while preparing report
					// data" appears on top.
					if (ex.InnerException != null)
						throw new Exception(ex.InnerException.Message, ex);
					throw new Exception(ex.Message, ex);
				}
			}
		}

		/// <summary>
		/// This method is called recursively to laod definitions of nested SRs in ReportViewer 
		/// </summary>
		/// <param name="lr"></param>
		/// <param name="subRep"></param>

		static void LoadSRDefinitionsAndDelegate(LocalReport lr, RCSubReports subRep)
		{
			// The handler matches ReportPath against ReportName, and unknown names get no data
			// source. Only the first value of each parameter is passed, with null or no value
			// becoming an empty string. Only Tables[0] is supplied, as "ds".
			lr.SubreportProcessing += (innersender, innere) =>
				{
					RCSubReport rsr = null;
					var list = subRep.Where(wc => wc.ReportName == innere.ReportPath);
					if (list.Any())
						rsr = list.First();
					if (rsr != null)
					{

						var parameterCollection = new RCDataParameterCollection();
						foreach (var info in innere.Parameters)
						{
							parameterCollection.Add(new RCDataParameter(info.Name, info.Values.Count > 0 && info.Values[0] != null ? Convert.ToString(info.Values[0]) : string.Empty));
						}
						innere.DataSources.Add(new ReportDataSource("ds", rsr.GetRCReport.GetDataSet(parameterCollection).Tables[0]));
					}



				};

			foreach (RCSubReport sr in subRep)
			{
				using (MemoryStream ms = new MemoryStream(sr.GetRCReport.GetRDL()))
				{
					ms.Position = 0;
					lr.LoadSubreportDefinition(sr.ReportName, ms);
				}
				if (sr.GetRCReport.RCSubReports != null && sr.GetRCReport.RCSubReports.Count > 0)
				{
					//Load SR RDL definitions to LocalReport again.
					LoadSRDefinitionsAndDelegate(lr, sr.GetRCReport.RCSubReports);
				}
			}
		}

		private static Hashtable GetDeviceInfo()
		{
			Hashtable hs = new Hashtable();
			hs[ReportContentTypeEnum.PDF] = "<DeviceInfo><HumanReadablePDF>true</HumanReadablePDF></DeviceInfo>";
			hs[ReportContentTypeEnum.Html40] = "<DeviceInfo><OutlookCompat>true</OutlookCompat><ExpandContent>true</ExpandContent><AccessibleTablix>true</AccessibleTablix></DeviceInfo>";
			hs[ReportContentTypeEnum.XLS] = "<DeviceInfo><SimplePageHeaders>true</SimplePageHeaders></DeviceInfo>";
			hs[ReportContentTypeEnum.XLSX] = "<DeviceInfo><SimplePageHeaders>true</SimplePageHeaders></DeviceInfo>";
			return hs;
		}
		/// <summary>
		/// Apart from the built-in "PDF", these names must match the extensions registered in
		/// RCLocalReport.NewLocalReport.
		/// </summary>
		private static Hashtable GetReportFormatList()
		{
			Hashtable hs = new Hashtable();
			hs[ReportContentTypeEnum.PDF] = "PDF";
			hs[ReportContentTypeEnum.Html40] = "AHTML";
			hs[ReportContentTypeEnum.XLS] = "AXls";
            hs[ReportContentTypeEnum.Doc] = "ADOC";
            hs[ReportContentTypeEnum.DocX] = "ADOCX";
            //add for asposeenum:		
            hs[ReportContentTypeEnum.XPS] = "XPS";

            hs[ReportContentTypeEnum.XLSX] = "Xlsx";
			hs[ReportContentTypeEnum.CSV] = "CSV";


			return hs;
		}
		/// <summary>
		/// This method finds and creates instance of reports
		/// </summary>
		/// <param name="reportClassName">class name of derived from RCBasicReport</param>
		/// <param name="reportInputData">input data of the report</param>
		/// <returns>RCBasicReport derived object instance</returns>
		private static RCBasicReport CreateReportInstance(string reportClassName, ReportInputData reportInputData)
		{
			try
			{
				var hReport = Type.GetType(reportClassName);
				if (hReport.NotAssigned())
					throw new Exception("TypeCaching.GetCachedType-" + reportClassName + " could not created.");

				return (RCBasicReport)Activator.CreateInstance(hReport, reportInputData, 0);
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
		}
	}
}
