using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Firma
    /// </summary>
    public class FirmEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public FirmEntity()
        {

        }
        /// <summary>
        /// Capped at 35 characters. It also feeds EID, so it must be set before EID is read.
        /// </summary>
        [NStringLength(35)]
        public override string Code {get; set;}

        [HRDisplayName(LangEducation.FirmName)]
        [NStringLength(150)]
        public override string Name { get; set; }

        /// <summary>
        /// A second, shorter code (15 characters) with its own display name. It is separate from
        /// Code and does not feed EID.
        /// </summary>
        [NStringLength(15)]
        [HRDisplayName(LangEducation.FirmCode)]
        public virtual string CurrentCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEducation.FieldOfActivity)]
        public virtual string Speciality { get; set; }

        [HRDisplayName(LangEducation.Officer)]
        [NStringLength(100)]
        public virtual string Authorized { get; set; }

        /// <summary>
        /// Phone and Email are plain strings capped at 100 characters. No format check is declared.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Phone)]
        public virtual string Phone { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Email)]
        public virtual string Email { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Address)]
        public virtual string Address { get; set; }

        /// <summary>
        /// Nullable Yes/No, so an unset firm reads as neither Yes nor No.
        /// </summary>
        [HRDisplayName(LangEducation.EducationGeneralData)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Returns Code as is. A null Code throws when EID is read.
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
