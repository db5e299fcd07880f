using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.Entity.Recruit
{
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class InterviewStatusEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Code is the only required field on this entity and must fit in 8 characters.
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResCode), NRequired, NStringLength(8)]
        public override String Code
        {
            get;
            set;
        }

        [HRDisplayName(LangSafetyAndHealthEnum.ResourceKeys.ResResultName), NStringLength(100)]
        public override String Name
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResKalemDescription), NStringLength(250)]
        public virtual String Remark
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a row can leave this flag unset as well as Yes or No.
        /// </summary>
        [HRDisplayName(LangEducationEnum.ResourceKeys.ResIsGeneral)]
        public virtual YesNoEnum? AsGeneral
        {
            get;
            set;
        }

        /// <summary>
        /// EntityId and the stamp fields come from IHaveEntityId and IHaveStamp. Each NoAuto flag
        /// sits beside the values it belongs to.
        /// </summary>
        public virtual Int32 EntityId { get; set; }
        public virtual Boolean NoAutoEntityId { get; set; }

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }
    }
}
