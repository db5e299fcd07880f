using Dorlevel.HR.Entity.DataBase;

namespace Dorlevel.HR.DTO.NRLReport
{
    public class ReportOutputDTO : IHRDTO
    {
        public string FileExtension { get; set; }
        public string ReportName { get; set; }
        /// <summary>
        /// The rendered content is raw bytes. FileExtension is set separately and is not checked
        /// against them.
        /// </summary>
        public byte[] ReportOutput { get; set; }
        public int? ReportOutputID { get; set; }
    }
}
