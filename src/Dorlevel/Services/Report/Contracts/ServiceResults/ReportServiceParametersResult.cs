namespace Dorlevel.Services.Report.Contracts.ServiceResults
{
    using Dorlevel.Framework.Service;
    using Dorlevel.Services.Report.Contracts.DTOs;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportServiceParametersResult : NServiceCallResult
    {
        /// <summary>
        /// Raporun parametreleri
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<NReportParameterDTO> Parameters { get; set; }

        public ReportServiceParametersResult() : base(NServiceCallStatus.Success, string.Empty)
        {

        }

        public ReportServiceParametersResult(System.Collections.Generic.List<NReportParameterDTO> parameters) : base(NServiceCallStatus.Success, string.Empty)
        {
            this.Parameters = parameters;
        }

        public ReportServiceParametersResult(NServiceCallStatus status, string message) : base(status, message) { }
    }
}
