using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// The lookup row behind B2ECalculatedAbsenteeDTO.Employee. Description is built the same way
    /// as there.
    /// </summary>
    public class B2ECalculatedAbsenteeLookUpDTO : IHRDTO 
    {
        [HRDisplayName(LangEmployee._Employee_90_Code_SicilNo)]
        public virtual int Code { get; set; }
        [HRDisplayName(LangEmployee._Employee_158_Name_Adi)]
        public virtual string Name { get; set; }
        [HRDisplayName(LangEmployee._Employee_170_Surname_SoyAdi)]
        public virtual string Surname { get; set; }
        [HRDisplayName(LangEmployee._Employee_170_Surname_NameSurname)]
        public virtual string Description
        {
            get { return String.Format("{0} {1}", Name, Surname); }
        }
    }
}
