using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Exceptions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// A reference person given by an employee. EID is the numeric ReferenceID.
    /// </summary>
    public class EmployeeReferenceEntity : NEntity, IHaveStamp
    {
        public EmployeeReferenceEntity()
        {
        }

        public virtual int ReferenceID { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        [NRequired()]
        public virtual int EmployeeId { get; set; }


        [NStringLength(20)]
        [HRDisplayName(LangEmployee.Relation)]
        public virtual string Relation { get; set; }


        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Name)]
        [NRequired()]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.Gender)]
        [NStringLength(50)]
        public virtual string Appellation { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Association)]
        public virtual string Association { get; set; }


        [HRDisplayName(LangEmployee.CompanySector)]
        public virtual int? SectorCode { get; set; }
        /// <summary>
        /// Faaliyet alanı
        /// </summary>
        [NLookup("_Sector_HR")]
        [SkipValidation()]
        [HRDisplayName(LangEmployee.CompanySector)]
        public virtual SectorEntity Sector { get; set; }

        [NStringLength(30)]
        [HRDisplayName(LangEmployee.Phone)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string Phone { get; set; }

        [NStringLength(30)]
        [HRDisplayName(LangEmployee.GSM)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string GSM { get; set; }

        [NStringLength(255)]
        [NEmail()]
        [HRDisplayName(LangEmployee.Email)]
        public virtual string Email { get; set; }

        [NStringLength(500)]
        [HRDisplayName(LangEmployee.Note)]
        public virtual string Notes { get; set; }

        /// <summary>
        /// ReferenceID is non-nullable, so an unsaved entity yields "0".
        /// </summary>
        public override string EID => ReferenceID.ToString();

        /// <summary>
        /// IHaveStamp members. NoAutoStamp is a plain bool and defaults to false.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
