using System.Collections.Generic;

namespace Dorlevel.HR.DTO.NRLReport
{
    public class ReportParameterDTO : IHRDTO
    {
        public ReportParameterDataTypeEnum DataType { get; set; }
        public IList<string> DefaultValues { get; set; }
        public bool EmptyValue { get; set; } //Bos deger girilebilir mi?
        public bool MultipleValue { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable and EmptyValue are separate flags despite sharing a note. Null and empty are
        /// distinct cases.
        /// </summary>
        public bool Nullable { get; set; } //Bos deger girilebilir mi?
        public string Prompt { get; set; }
        public List<ReportValidValueDTO> ValidValues { get; set; }
    }
}
