using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.SuggestionComplaint
{
    public class SuggestionCommitteeDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.Code)]
        public override int Code { get; set; }

        [HRDisplayName(LangEmployee.Committee)]
        public override string Name { get; set; }

        /// <summary>
        /// Read-only and always equal to Name. There is no setter to give it a separate value.
        /// </summary>
        public override string Description { get { return Name; } }
    }
}
