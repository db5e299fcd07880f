using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Grade row with the same members as GradeAllEntity. Keep the two aligned by hand, since
    /// neither derives from the other.
    /// </summary>
    public class GradeListAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Override Properties
        [NRequired]
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Label_GradeCode)]
        public override String Code { get; set; }

        [HRDisplayName(LangEmployee.Label_GradeTitle)]
        [NStringLength(100)]
        public override String Name { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Non-nullable, so an unset level reads as 0 rather than null.
        /// </summary>
        [HRDisplayName(LangEmployee.Label_GradeLevel)]
        public virtual Int32 NumberValue { get; set; }

        [NStringLength(20)]
        public virtual String Optional1 { get; set; }

        [NStringLength(20)]
        public virtual String Optional2 { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region IHaveEntityId
        public virtual Int32 EntityId { get; set; }
        public virtual Boolean NoAutoEntityId { get; set; }
        #endregion
        #endregion

        #region IIdentificationEntity Members
        /// <summary>
        /// EID is the Code, so a null Code gives a null EID.
        /// </summary>
        public override String EID
        {
            get { return Code; }
        }
        #endregion

        #region IHaveStamp Members
        public virtual String InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }
        #endregion
    }
}
