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
    /// Code is a string from IdCodeNameDTO. Only Name carries a display label, and it is shown as
    /// the degree.
    /// </summary>
    public class LanguageLevelDTO : IdCodeNameDTO, IHRDTO
    {

        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.Degree)]
        public override string Name { get; set; }

        public override string Description { get; set; }

    }
}
