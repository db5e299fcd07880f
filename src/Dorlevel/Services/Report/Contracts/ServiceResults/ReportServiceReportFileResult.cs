namespace Dorlevel.Services.Report.Contracts.ServiceResults
{
    using Dorlevel.Framework.Service;
    using Dorlevel.Services.Report.Contracts.DTOs;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportServiceReportFileResult : NServiceCallResult
    {
        /// <summary>
        /// Raporun NRL dosyası
        /// </summary>
        [DataMember]
        public byte[] ReportFile { get; set; }

        public ReportServiceReportFileResult() : base(NServiceCallStatus.Success, string.Empty)
        {

        }

        public ReportServiceReportFileResult(byte[] reportfile) : base(NServiceCallStatus.Success, string.Empty)
        {
            this.ReportFile = reportfile;
        }

        public ReportServiceReportFileResult(NServiceCallStatus status, string message) : base(status, message) { }
    }
}
