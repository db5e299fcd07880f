namespace Dorlevel.Services.Report.Contracts.ServiceResults
{
    using Dorlevel.Framework.Service;
    using Dorlevel.Services.Report.Contracts.DTOs;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportServiceReportsResult : NServiceCallResult
    {
        /// <summary>
        /// Rapor listesi
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<NReportInfoDTO> Reports { get; set; }

        public ReportServiceReportsResult() : base(NServiceCallStatus.Success, string.Empty)
        {

        }

        public ReportServiceReportsResult(System.Collections.Generic.List<NReportInfoDTO> reports) : base(NServiceCallStatus.Success, string.Empty)
        {
            this.Reports = reports;
        }

        public ReportServiceReportsResult(NServiceCallStatus status, string message) : base(status, message) { }
    }
}
