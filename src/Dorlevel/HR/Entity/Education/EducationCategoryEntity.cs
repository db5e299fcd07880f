using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.MasterEntity;
using Dorlevel.Framework.Entity.Interface;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Education category keyed by a string Code of at most 8 characters, with a Name of at most
    /// 100 characters, as the length attributes require.
    /// </summary>
    public class EducationCategoryEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Code is number of education category.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeNumber_cpt)]
        [NStringLength(8)]
        public override string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Name is name of education category.
        /// </summary>
        [HRDisplayName(LangEducation.EducationCategoryName_cpt)]
        [NStringLength(100)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// This is nullable, so a category can leave AsGeneral unset, which is different from an
        /// explicit answer.
        /// </summary>
        [HRDisplayName(LangEducation.EducationCategoryAsGeneral_cpt)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region IHaveEntityId Members

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
