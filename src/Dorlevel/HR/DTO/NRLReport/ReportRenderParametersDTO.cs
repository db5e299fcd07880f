using System.Collections.Generic;

namespace Dorlevel.HR.DTO.NRLReport
{
    public class ReportRenderParametersDTO : IHRDTO
    {
        public string ConnectionString { get; set; }
        public byte[] Context_Info { get; set; }
        public string DBName { get; set; }
        /// <summary>
        /// JobId, ReportID and RefSPID are nullable; SSOId is not, so it defaults to 0.
        /// </summary>
        public int? JobId { get; set; }
        public int? ReportID { get; set; }
        public string ReportName { get; set; }
        public int? RefSPID { get; set; }
        public int SSOId { get; set; }
        public bool TurkishConversion { get; set; }
        /// <summary>
        /// Values are typed as object, so nothing here checks them against each parameter's
        /// DataType.
        /// </summary>
        public Dictionary<string, object> ReportParameters { get; set; }
        public ReportRenderTypeEnum ReportRenderType { get; set; }
        public ReportExecuterTypeEnum ReportExecuterType { get; set; }
    }
}
