using System;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// An employee row with leave totals. Code is numeric, and EID is its text form.
    /// </summary>
    public class B2ECalculatedAbsenteeDTO : IHRDTO 
    {
        [HRDisplayName(LangEmployee._Employee_90_Code_SicilNo)]
        public virtual int Code { get; set; }
        [HRDisplayName(LangEmployee._Employee_90_Code_SicilNo)]
        [NLookup("_EmployeeForManagerId")]
        [SkipValidation]
        public virtual B2ECalculatedAbsenteeLookUpDTO Employee { get; set; }

        [HRDisplayName(LangEmployee._Employee_158_Name_Adi)]
        public virtual string Name { get; set; }
        [HRDisplayName(LangEmployee._Employee_170_Surname_SoyAdi)]
        public virtual string Surname { get; set; }
        [HRDisplayName(LangEmployee._Employee_170_Surname_NameSurname)]
        public virtual string Description
        {
            // Name and Surname are joined with one space. A null part becomes empty, so the result
            // can have a leading or trailing space.
            get { return String.Format("{0} {1}", Name, Surname); }
        }

        [HRDisplayName(LangEmployee._Employee_47_DeservedLeaveDays_HakettigiGun)]
        public virtual int DeservedDays { get; set; }
        [HRDisplayName(LangEmployee._Employee_63_UsedLeaveDays_KullanilanGun)]
        public virtual int UsedDays { get; set; }
        [HRDisplayName(LangEmployee._Employee_64_Remainingleave_Kalaniz)]
        public virtual int RemainingDays { get; set; }

        /// <summary>
        /// İzin talebini onaylayacak olan madur(Business Rule)
        /// </summary>
        public virtual int ManagerId { get; set; }
        /// <summary>
        /// This is nullable while ManagerId is not. Level tells which manager applies.
        /// </summary>
        public virtual int? SecondManagerId { get; set; }
        /// <summary>
        /// 1 ise üst master, 2 ise bir üst master 
        /// </summary>
        public virtual int Level { get; set; }

        public virtual string EID
        {
            // Code 1234 gives "1234".
            get { return Code.ToString(); }
        }
    }
}
