namespace Dorlevel.Services.Report.Contracts.ServiceResults
{
    using Dorlevel.Framework.Service;
    using Dorlevel.Services.Report.Contracts.DTOs;
using System.Runtime.Serialization;
    

    
    [DataContract]
    public class ReportServiceOutputResult : NServiceCallResult
    {
        [DataMember]
        public byte[] ReportOutput { get; set; }

        /// <summary>
        /// Nullable, and left null by the other two constructors.
        /// </summary>
        [DataMember]
        public int? ReportOutputID { get; set; }

        [DataMember]
        public string FileExtension { get; set; }

        [DataMember]
        public string ReportName { get; set; }

        /// <summary>
        /// Defaults to Success with an empty message, so a result that is never filled in still
        /// reads as successful.
        /// </summary>
        public ReportServiceOutputResult() : base(NServiceCallStatus.Success, string.Empty)
        {

        }

        public ReportServiceOutputResult(byte[] output, int? outputId, string reportName, string reportExtension) : base(NServiceCallStatus.Success, string.Empty)
        {
            this.ReportOutput = output;
            this.ReportName = reportName;
            this.FileExtension = reportExtension;
            this.ReportOutputID = outputId;
        }

        /// <summary>
        /// Failure path. Output, id, name and extension stay null.
        /// </summary>
        public ReportServiceOutputResult(NServiceCallStatus status, string message) : base(status, message) { }
    }
}
