using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.NRLReport
{
    public class ReportInfoDTO : CodeNameDTO, IHRDTO
    {

        /// <summary>
        /// This overrides Name from CodeNameDTO only to attach the report display label.
        /// </summary>
        [HRDisplayName(LangHRCommon.General_Report)]
        public override string Name { get; set; }

        [HRDisplayName(LangHRCommon.General_ReportDetails)]
        public virtual string ReportDescription { get; set; }
    }
}
