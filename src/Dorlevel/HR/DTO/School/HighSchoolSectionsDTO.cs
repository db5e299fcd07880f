using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.School
{
    /// <summary>
    /// Same shape as CertificateDTO's Code and Name, including NStringLength(100) on Name.
    /// </summary>
    [Serializable]
    public class HighSchoolSectionDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.Code)]
        public int Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.HighSchoolSection)]
        public string Name { get; set; }
    }
}
