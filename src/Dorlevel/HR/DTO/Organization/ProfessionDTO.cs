using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Organization
{
    [Serializable]
    public class ProfessionDTO : IHRDTO
    {
        /// <summary>
        /// The length rules match GradeDTO: Code is required and at most 8 characters, Name is at
        /// most 100, and the optionals are at most 20.
        /// </summary>
        [NRequired]
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Profession_Code)]
        public string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Profession_Name)]
        public string Name { get; set; }

        [NStringLength(20)]
        public string Optional1 { get; set; }

        [NStringLength(20)]
        public string Optional2 { get; set; }
    }
}
