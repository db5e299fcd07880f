using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.School
{
    /// <summary>
    /// [Serializable] requires every field type to be serializable as well, so new members must
    /// keep that property.
    /// </summary>
    [Serializable]
    public class CertificateDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.Code)]
        public int Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.CertificateName)]
        public string Name { get; set; }

        [HRDisplayName(LangEmployee.Type)]
        public char? Type { get; set; }

        [HRDisplayName(LangEmployee.NoteSystem)]
        public int? NoteSystem { get; set; }
    }
}
