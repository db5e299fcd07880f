using System.Runtime.Serialization;

namespace Dorlevel.Services.Report.Contracts.DTOs
{
    #region NReportValidValueDTO
    [DataContract]
    public class NReportValidValueDTO
    {
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
    #endregion
}
