using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.DTO.School
{
    /// <summary>
    /// Code is an int from CodeNameDTO. Name is labelled with the University resource key, and
    /// Description keeps the base behaviour.
    /// </summary>
    public class UniversitySectionDTO : CodeNameDTO, IHRDTO
    {
        public override int Code { get; set; }


        [HRDisplayName(LangEmployee.University)]
        public override string Name { get; set; }

    }
}
