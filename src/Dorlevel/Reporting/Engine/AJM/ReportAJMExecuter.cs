/*
 * Runs one scheduled reporting job: it checks logon, reads the report id, report type, parameter
 * type, serialized parameters and report name from the job's task parameters, and resolves the two
 * type names. It then deserializes the parameters, renders the report through ReportEngine and
 * saves the result with its file extension in a persister that is committed only on success. Any
 * early return or exception leaves a flag unset, so the finally block saves a failure record with
 * no content through the job's own persister. Subclasses can add logon and before/after steps
 * through three virtual hooks.
 */
#pragma warning disable 1591
namespace Dorlevel.Reporting.Engine.AJM
{
    #region Using Directives

    using System;
    using Dorlevel.Framework.AJM;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Diagnostics.Tracing;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Types;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Serialization;
    using Dorlevel.Reporting.Engine.Common;
    using Dorlevel.Reporting.Engine.Entity.Common;

    #endregion

    /// <summary>
    /// Açıklama : ReportAJMExecuter Class
    /// </summary>
    public class ReportAJMExecuter : INAjmExecute
    {
        /// <summary>
        /// Common method for executing AJM tasks.
        /// </summary>
        /// <param name="args">AJM Exec arguments</param>
        public void Execute(NAjmExecArgs args)
        {
            NTrace.Instance().Info("Execution başladı");
            object reportId = null;
            object fileName = null;
            // Becomes true only after the commit and the persister's disposal both finish; every
            // validation return and every exception leaves it false, which makes the finally block
            // write a failure record.
            bool saveReportCommited = false;

            try
            {
               NTrace.Instance().Info("Logon kontrolü yapılacak");

                string logonMession = null;
                // In this class Logon always succeeds; a subclass that overrides it can stop the
                // job here, and the finally block still records the failure.
                if (!this.Logon(args, out logonMession))
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, "Oturum açma başarısız: " + logonMession);

                    return;
                }

                // reportId is declared outside the try so the failure record in finally can carry
                // it even when a later step fails.
                if (!args.TaskParams.TryGetValue(ReportConsts.AJM_REPORT_ID, out reportId) || reportId.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, "Rapor id değeri zorunludur");
                    return;
                }

                object reportType;
                if (!args.TaskParams.TryGetValue(ReportConsts.AJM_REPORT_TYPE, out reportType) || reportType.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, "Rapor tipi zorunludur");

                    return;
                }

                object reportParamType;
                if (!args.TaskParams.TryGetValue(ReportConsts.AJM_REPORT_PARAM_TYPE, out reportParamType) || reportParamType.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, "Rapor parametre tipi zorunludur");
                    return;
                }

                // This early read lets a failure record from any later validation return carry the
                // report name, if the job supplied one.
                args.TaskParams.TryGetValue(ReportConsts.AJM_REPORT_NAME, out fileName);
                
                // Passing false makes GetType return null instead of throwing when the name cannot
                // be resolved, so the null check below handles a missing type.
                Type reportServerType = Type.GetType(reportType.ToString(), false);

                if (reportServerType.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, string.Format("'{0}' rapor tipi yüklenemedi. Bağımlılıklardan bir veya daha fazlası eksik veya geçersiz olabilir", reportType.ToString()));
                    return;
                }

                Type reportInputParamType = Type.GetType(reportParamType.ToString(), false);

                if (reportInputParamType.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, string.Format("'{0}' rapor parametre tipi yüklenemedi. Bağımlılıklardan bir veya daha fazlası eksik veya geçersiz olabilir", reportParamType.ToString()));
                    return;
                }

                object reportParams;
                if (!args.TaskParams.TryGetValue(ReportConsts.AJM_REPORT_PARAMS, out reportParams) || reportParams.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, "Rapor parametresi zorunludur");
                    return;
                }

                // A missing name is logged but does not stop the job; the report is saved under
                // the default name instead.
                if (!args.TaskParams.TryGetValue(ReportConsts.AJM_REPORT_NAME, out fileName) || fileName.NotAssigned())
                {
                    NAjmTrace.Error(NTrace.Instance(), args.JobId, "Rapor ismi bulunamadı");
                    fileName = "NetRapor";
                }

                RDLReportInput reportInputParam = null;

                var binarySerializer = new NBinarySerializer();
                // The cast throws if the parameter is not a byte array, and the catch handles
                // that; if the bytes deserialize to some other type, the as-cast yields null,
                // which the next check turns into an exception.
                reportInputParam = binarySerializer.DeserializeObject((byte[])reportParams) as RDLReportInput;

                if (reportInputParam == null)
                {
                    throw new Exception("Deserialize işleminde hata oluştu. Report param content : " + reportParams.ToString());
                }

                #region Raporlama çalıştırılıyor.

                // The before hook runs before the persister exists, and the after hook runs once
                // rendering returns but before anything is saved.
                DoBeforeReportExecute(args);

                using (var persister = new NPersister())
                {

                    var rs = ReportEngine.PrintReport(reportServerType, reportInputParam);

                    DoAfterReportExecute(args);

                    string reportName = fileName.Assigned() ? fileName.ToString() : "NetRapor";
                    string rid = reportId.ToString();
                    int taskId = args.JobId;
                    // If the input has no File section, the extension is null, and SaveReportLog
                    // then stores "ext".
                    ReportContentTypeEnum? extensionNo = reportInputParam.File == null ? (ReportContentTypeEnum?)null : reportInputParam.File.OutputContentType;
                    string ext = GetExtensionString(extensionNo);

                    SaveReportLog(reportName, rid, taskId, ext, rs, persister);

                    // If SaveReportLog throws, this commit is skipped, and the catch and finally
                    // blocks record the failure instead.
                    persister.Commit();
                }

                saveReportCommited = true;
                #endregion
            }
            catch (Exception httpEx)
            {
                string trace = "Beklenmeyen bir hata oluştu: " + httpEx.ToString();
                NAjmTrace.Error(NTrace.Instance(), args.JobId, trace);
                // The exception text replaces the file name, so the failure record's FileName
                // carries the error details.
                fileName = httpEx.ToString();
            }
            finally
            {
                if (!saveReportCommited)
                {
                    // The failure record has a null extension (stored as "ext") and null content,
                    // and it goes through args.Persister, not the persister used for the
                    // successful save.
                    SaveReportLog(fileName.Assigned() ? fileName.ToString() : null, reportId.Assigned() ? reportId.ToString() : null, args.JobId, null, null, args.Persister);
                }
            }
        }

        protected virtual void DoBeforeReportExecute(NAjmExecArgs args)
        {
        }

        protected virtual void DoAfterReportExecute(NAjmExecArgs args)
        {
        }

        /// <summary>
        /// Returning false aborts the job; message is then written to the job trace.
        /// </summary>
        protected virtual bool Logon(NAjmExecArgs args, out string message)
        {
            message = null;
            return true;
        }

        /// <summary>
        /// Maps the requested output type to a file extension, for example PDF gives "pdf"; null or
        /// any unlisted value gives null.
        /// </summary>
        private string GetExtensionString(ReportContentTypeEnum? contentType)
        {
            if (contentType.HasValue)
            {
                switch (contentType.Value)
                {
                    case ReportContentTypeEnum.CSV:
                        return "csv";
                    case ReportContentTypeEnum.Doc:
                        return "doc";
                    case ReportContentTypeEnum.DocX:
                        return "docx";
                    case ReportContentTypeEnum.Html40:
                        return "html";
                    case ReportContentTypeEnum.PDF:
                        return "pdf";
                    case ReportContentTypeEnum.XLS:
                        return "xls";
                    case ReportContentTypeEnum.XLSX:
                        return "xlsx";
                    case ReportContentTypeEnum.XPS:
                        return "xps";
                }
            }

            return null;
        }

        /// <summary>
        /// Builds and saves one ReportResultEntity through the given persister; committing is left
        /// to the caller.
        /// </summary>
        private void SaveReportLog(string fileName, string reportId, int? jobId, string extension, byte[] reportContent, NPersister persister)
        {
            try
            {
                if (extension == null)
                    extension = "ext";


                // Collects the id, extension, job id, name and whether content is present ("Dolu"
                // or "Bos") into a single text line written to a file in the current directory,
                // ignoring any write error.
                string buf = String.Format("Report Id : {0}, Extension : {1}, Task Id: {2}", reportId, extension, jobId);
                string doluMu = "Dolu";
                if (reportContent == null)
                    doluMu = "Bos";

                buf += string.Format(",Report Name {0}, Rep Content : {1}", fileName, doluMu);
                try
                {
                    System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hataRR1.txt", buf);
                }
                catch (Exception)
                {
                }
                if (reportContent != null)
                    System.Text.Encoding.UTF8.GetString(reportContent);

                // FileName falls back to the report id when no name is given; for example, a
                // failure before a name was read stores the id as the name.
                ReportResultEntity reportResult = new ReportResultEntity()
                {
                    ReportId = reportId,
                    FileName = fileName ?? reportId,
                    Extension = extension,
                    Content = reportContent,
                    Date = DateTime.Now,
                    TaskId = jobId
                };

                persister.Save(reportResult);

            }
            catch (Exception ex)
            {
                try
                {
                    // If this write fails, the second write goes to a fixed path instead.
                    System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hataRR.txt", ex.ToString());
                }
                catch (Exception iEx)
                {
                    System.IO.File.WriteAllText("c:\\hataRR.txt", iEx.ToString());
                }

                // Rethrowing passes the original exception to the caller; when this is reached
                // from the finally block in Execute, it leaves Execute.
                throw;
            }
        }
    }
}
