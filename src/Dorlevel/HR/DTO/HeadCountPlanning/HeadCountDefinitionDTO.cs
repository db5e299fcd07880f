using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountDefinitionDTO : IHRDTO
    {
        #region Properties

        public virtual int Id { get; set; }

        public virtual int HeadCountCode { get; set; }

        /// <summary>
        /// Each Has* flag is nullable, so null (no answer) is distinct from No.
        /// HeadCountDefinitionViewModelDTO holds the same flags as plain bools.
        /// </summary>
        [HRDisplayName(LangEmployee.OrgMainRegion)]
        public virtual YesNoEnum? HasMainRegion { get; set; }

        [HRDisplayName(LangEmployee.OrgSubRegion)]
        public virtual YesNoEnum? HasSubRegion { get; set; }

        [HRDisplayName(LangEmployee.HeadCountSectionHas)]
        public virtual YesNoEnum? HasSection { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        public virtual YesNoEnum? HasDepartment { get; set; }

        [HRDisplayName(LangEmployee.HeadCountUnitHas)]
        public virtual YesNoEnum? HasUnit { get; set; }

        [HRDisplayName(LangEmployee.OrgGrade)]
        public virtual YesNoEnum? HasGrade { get; set; }

        #endregion

    }
}
