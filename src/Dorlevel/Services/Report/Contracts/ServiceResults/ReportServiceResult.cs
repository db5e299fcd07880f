namespace Dorlevel.Services.Report.Contracts.ServiceResults
{
    using Framework.Service;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportServiceResult : NServiceCallResult
    {
        /// <summary>
        /// Not nullable, unlike ReportServiceOutputResult. It reads 0 when built without an output
        /// id.
        /// </summary>
        [DataMember]
        public int ReportOutputID { get; set; }

        [DataMember]
        public string ReportName { get; set; }

        [DataMember]
        public string AJMDownloadPage { get; set; }

        public ReportServiceResult() : base(NServiceCallStatus.Success, string.Empty)
        {

        }

        public ReportServiceResult(int outputID, string reportName, string ajmDownloadPg) : base(NServiceCallStatus.Success, string.Empty)
        {
            this.ReportOutputID = outputID;
            this.ReportName = reportName;
            this.AJMDownloadPage = ajmDownloadPg;
        }

        /// <summary>
        /// Status and message only. ReportOutputID stays 0 and the strings stay null.
        /// </summary>
        public ReportServiceResult(NServiceCallStatus status, string message) : base(status, message)
        {
        }
    }
}
