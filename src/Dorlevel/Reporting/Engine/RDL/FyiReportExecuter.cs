/*
 * Runs a report class through the RDL rendering base class and returns the rendered bytes. Execute
 * opens a ReportContext, creates the report by class name, reads its RDL as text, and builds a
 * name-to-value parameter dictionary. It then calls RenderReport with the RDL, those parameters
 * and a format chosen from the requested content type. The overrides below answer the base class's
 * requests for the main data set, sub-report RDL, sub-report data and assembly list. They all read
 * the report field that Execute assigns, so they only work while Execute holds that report open.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.IO;
using System.Xml;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using fyiReporting.RdlEngine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL.Helper;
using Dorlevel.Reporting.Contracts.Enums;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Cache;

namespace Dorlevel.Reporting.Engine.RDL
{
    public class FyiReportExecuter : NReportDocumentRender
    {

        #region Constants
        
        /// <summary>
        /// Dictionary key Execute uses to carry the RCDataParameterCollection to
        /// LoadUserDataForRdl. That method removes the key, so the renderer does not treat it as a
        /// report parameter.
        /// </summary>
        private const string REPORT_DATA_PARAMS = "fyiDataParams";
        #endregion

        #region Fields

        /// <summary>
        /// Set by the using block in Execute and disposed when that block ends.
        /// </summary>
        private RCBasicReport report;
        #endregion

        #region Private Methods

        /// <summary>
        /// Converts a caption with Formatter.Latin1ToTurkish only when the UseLatin1Conversion
        /// setting is true; the setting defaults to false, so text is otherwise returned unchanged.
        /// </summary>
        private static string GetDisplayName(string s)
        {
            bool needReplacer = NAppSettings.ReadSetting<bool>("UseLatin1Conversion", false);
            if (needReplacer)
                return Formatter.Latin1ToTurkish(s);
            return s;
        }
        #endregion

        #region Protected Methods
        public override DataSet LoadUserDataForRdl(Dictionary<string, object> parameters)
        {
            // Expects parameters to hold the collection under REPORT_DATA_PARAMS; Execute always
            // adds it, and a missing key throws KeyNotFoundException.
            DataSet ds = report.GetDataSet((RCDataParameterCollection)parameters[REPORT_DATA_PARAMS]);
            // Renames tables by position so RDL data sets can refer to them by fixed names; three
            // tables become ds, ds1 and ds2.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                string tableName = "ds";
                if (i != 0)
                    tableName += i;
                ds.Tables[i].TableName = tableName;
            }
            // Publishes the data set to the open ReportContext before returning it; Execute closes
            // that context in its finally block.
            ReportContext.AddData("__maindataset__", ds);
            parameters.Remove(REPORT_DATA_PARAMS);
            return ds;
        }

        public override Dictionary<string, string> LoadSubReportRdl(string[] subReportNames)
        {
            // With no sub-reports on the report, the base implementation answers instead.
            if (report.RCSubReports.NotAssigned() || !report.RCSubReports.Any())
                return base.LoadSubReportRdl(subReportNames);

            Dictionary<string, string> dictSubReports = new Dictionary<string, string>();
            string rdlData;
            // Returns every sub-report keyed by ReportName, whatever subReportNames asks for;
            // Dictionary.Add throws if two sub-reports share a name.
            foreach (RCSubReport sr in report.RCSubReports)
            {
                rdlData = string.Empty;
                using (MemoryStream rdlStream = new MemoryStream(sr.GetRCReport.GetRDL()))
                {
                    rdlStream.Position = 0;
                    using (XmlTextReader reader = new XmlTextReader(rdlStream))
                    {
                        reader.MoveToContent();
                        // ReadOuterXml after MoveToContent yields the root element as a string,
                        // without any XML declaration or leading whitespace.
                        rdlData = reader.ReadOuterXml();
                    }
                }
                dictSubReports.Add(sr.ReportName, rdlData);
            }
            return dictSubReports;
        }

        public override DataSet LoadSubReportUserDataForRdl(string subReportName, Dictionary<string, object> parameters)
        {
            if (report.RCSubReports.NotAssigned() || !report.RCSubReports.Any())
                return base.LoadSubReportUserDataForRdl(subReportName, parameters);

            // Matches the sub-report by exact, case-sensitive ReportName.
            RCSubReport selectedSubReport = report.RCSubReports.Where(x => x.ReportName == subReportName).FirstOrDefault();
            RCDataParameterCollection dataParams = new RCDataParameterCollection();

            if (parameters.Assigned() && parameters.Any())
            {
                // Each incoming parameter is passed to the sub-report's data query unchanged,
                // keeping its key as the parameter name.
                foreach (KeyValuePair<string, object> kvp in parameters)
                {
                    dataParams.Add(new RCDataParameter(kvp.Key, kvp.Value));
                }
            }
            DataSet ds = selectedSubReport.GetRCReport.GetDataSet(dataParams);
            // Uses the same ds, ds1, ds2 naming as the main data set.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                string tableName = "ds";
                if (i != 0)
                    tableName += i;
                ds.Tables[i].TableName = tableName;
            }
            return ds;
        }
        #endregion
        #region Public Methods

        public virtual NReportRenderType GetFyiRenderType(ReportContentTypeEnum type)
        {
            // XLS and XLSX both render as Open XML Excel, and Doc and DocX both render as Open XML
            // Word; any other type, including unlisted ones, falls back to Html.
            switch (type)
            {
                case ReportContentTypeEnum.PDF:
                    return NReportRenderType.Pdf;
                case ReportContentTypeEnum.XLS:
                case ReportContentTypeEnum.XLSX:
                    return NReportRenderType.ExcelOpenXml;
                case ReportContentTypeEnum.Html40:
                    return NReportRenderType.Html;
                case ReportContentTypeEnum.Doc:
                case ReportContentTypeEnum.DocX:
                    return NReportRenderType.WordOpenXml;
                default:
                    return NReportRenderType.Html;
            }
        }

        /// <summary>
        /// Reads the report's RDL and renders it in the requested output format.
        /// </summary>
        public byte[] Execute(string reportClassName, ReportInputData reportInputData)
        {
            // The context stays open for the whole render, so LoadUserDataForRdl can store the
            // main data set in it; the finally block always closes it.
            ReportContext.OpenContext();
            try
            {
                using (report = CreateReportInstance(reportClassName, reportInputData))
                {
                    using (MemoryStream rdlStream = new MemoryStream(report.GetRDL()))
                    {
                        string rdlData = string.Empty;
                        rdlStream.Position = 0;
                        using (XmlTextReader reader = new XmlTextReader(rdlStream))
                        {
                            reader.MoveToContent();
                            rdlData = reader.ReadOuterXml();
                        }

                        // Fills the report's application parameters before any parameter values
                        // are read from it.
                        ReportEngine.FillApplicationParameters(report.GetType(), report.ApplicationParameters);

                        RCDataParameterCollection rcparams = new RCDataParameterCollection();
                        List<ReportParameter> reportParams = new List<ReportParameter>();

                        // ReportParameter to data params
                        Hashtable paramValues = new Hashtable();
                        // Values the report already holds are added first, so they win over the
                        // RDL-derived values when names repeat in the loop below.
                        if (report.ReportParameterValues.Assigned() && report.ReportParameterValues.Count > 0)
                        {
                            reportParams.AddRange(report.ReportParameterValues);
                        }

                        // Only two names get real values: companyname and reportcaption. Every
                        // other RDL parameter gets "." as its value, and it is visible unless
                        // marked Hidden. For example, a parameter named startdate would be sent as
                        // ".".
                        if (report.Report.Assigned() && report.Report.ReportParameters.Assigned() && ((ArrayList)report.Report.ReportParameters).Count > 0)
                        {
                            paramValues["companyname"] = GetDisplayName(ReportEngine.ReportManager.GetCompanyName());
                            paramValues["reportcaption"] = GetDisplayName(report.GetReportInputData.Report.Caption);

                            foreach (Microsoft.ReportingServices.Design.RdlModel.ReportParameter reportParam in ((ArrayList)report.Report.ReportParameters))
                            {
                                var value = (paramValues[reportParam.Name].Assigned()) ? paramValues[reportParam.Name] : ".";
                                ReportParameter rParam =
                                    new ReportParameter(reportParam.Name,
                                        (System.Convert.ToString(value)),
                                        !reportParam.Hidden);
                                reportParams.Add(rParam);
                                // The same values also go to the data query through rcparams.
                                rcparams.Add(new RCDataParameter(rParam.Name, value));
                            }
                        }

                        Dictionary<string, object> reportFyiParams = new Dictionary<string, object>();
                        reportFyiParams.Add(REPORT_DATA_PARAMS, rcparams);

                        foreach (ReportParameter param in reportParams)
                        {
                            // The first value for a name wins, and parameters with no values
                            // become empty strings. A report parameter named fyiDataParams is
                            // skipped, because that key already holds rcparams.
                            if (!reportFyiParams.ContainsKey(param.Name))
                                reportFyiParams.Add(param.Name, param.Values.Assigned() && param.Values.Count > 0 ? param.Values[0] : string.Empty);
                        }

                        try
                        {
                            var fileFormat = report.GetReportInputData.File.OutputContentType;
                            var rendered = RenderReport(rdlData,
                                                       reportFyiParams,
                                                       GetFyiRenderType(fileFormat), fileFormat.isInList(ReportContentTypeEnum.Html40, ReportContentTypeEnum.PDF)
                                                                                         ? NReportExecuterTypes.Html
                                                                                         : NReportExecuterTypes.Full);
                            return rendered.Data;
                        }
                        catch (Exception ex)
                        {
                            // Wraps rendering errors with a fixed message. The outer catch then
                            // surfaces the original message again.
                            throw new Exception("Error occured while preparing report data", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When the caught exception has an inner one, its message is raised instead. A
                // render failure with message m therefore reaches the caller as m, with the full
                // chain kept as the inner exception.
                if (ex.InnerException.Assigned())
                    throw new Exception(ex.InnerException.Message, ex);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                ReportContext.CloseContext();
            }
        }

        private static RCBasicReport CreateReportInstance(string reportClassName, ReportInputData reportInputData)
        {
            try
            {
                // Type.GetType needs a name it can resolve from the calling assembly or an
                // assembly-qualified name; otherwise it returns null and the exception below is
                // thrown.
                Type reportType = Type.GetType(reportClassName);
                if (!reportType.Assigned())
                    throw new Exception(string.Format("TypeCaching.GetCachedType-{0} could not created.", reportClassName));
                // The report type must have a constructor taking a ReportInputData followed by an
                // int; 0 is passed as the int.
                return (RCBasicReport)Activator.CreateInstance(reportType, new object[] { reportInputData, 0 });
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the full text of the original exception as its
                // message, with no inner exception attached.
                throw new Exception(ex.ToString());
            }

        }
        #endregion

        protected override List<RdlEngine.Dorlevel.Rdl.Engine.Utility.NReportAssemblyInfo> GetFullAssemblyNames()
        {
            // Returns a new list copied from the current report's assembly infos.
            return report.AssemblyFullInfos.ToList();
        }
    }
}
