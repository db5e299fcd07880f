namespace Dorlevel.Services.Report.Contracts.ServiceRequests
{
    using Dorlevel.Reporting.Contracts.Enums;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportServiceParametersRequest
    {
        [DataMember]
        public int ReportId { get; set; }

        [DataMember]
        public NReportExecuterTypes ExecuterType { get; set; }
    }
}
