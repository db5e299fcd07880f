using System.Collections.Generic;

namespace Dorlevel.HR.DTO.NRLReport
{
    public class ReportParemetersViewModelDTO : IHRDTO
    {
        /// <summary>
        /// This ReportID is non-nullable, while RenderParameters carries its own nullable ReportID.
        /// </summary>
        public int ReportID { get; set; }
        public ReportRenderParametersDTO RenderParameters { get; set; }
        public List<ReportParameterDTO> ReportParameters { get; set; }
    }
}
