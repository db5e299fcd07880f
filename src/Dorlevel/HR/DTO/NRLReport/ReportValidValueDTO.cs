namespace Dorlevel.HR.DTO.NRLReport
{
    public class ReportValidValueDTO : IHRDTO
    {
        /// <summary>
        /// The display text and the value are separate, so a label need not equal its value.
        /// </summary>
        public string Label { get; set; }
        public string Value { get; set; }
    }
}
