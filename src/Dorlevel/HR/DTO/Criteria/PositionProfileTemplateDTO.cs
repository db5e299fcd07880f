using System;
using Dorlevel.HR.DTO.Criteria.CriteriaDto;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.DTO.Criteria
{
    public class PositionProfileTemplateDTO : IHRDTO
    {
        public int Id { get; set; }

        /// <summary>
        /// Code is required and limited to 35 characters; Name below is required and limited to
        /// 100.
        /// </summary>
        [NStringLength(35)]
        [HRDisplayName(LangCommon.LangTemplateModel000055)]
        [NRequired]
        public string Code { get; set; }

        [HRDisplayName(LangCommon.LangTemplateModel001977)]
        [NRequired]
        [NStringLength(100)]
        public string Name { get; set; }

        public int TotalWeight { get; set; }

        [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.LangEmployeeModel12041)]
        public DateTime? LastCalculationDate { get; set; }

        public CriteriaTemplate CriteriaTemplate { get; set; }
    }
}
