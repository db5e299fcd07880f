using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Entity.BusinessPart;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Reference;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Organization;


namespace Dorlevel.HR.DTO.Mail
{
    public class CcBccOrgItemDTO: IHRDTO
    {
        /// <summary>
        /// Each organisational lookup except Position is paired with a UseEmp flag. The flags are
        /// plain Booleans that default to false.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Each item belongs to the record given by CcBccId, which is marked required.
        /// </summary>
        [NRequired]
        public virtual int CcBccId { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        [NLookup("_PositionDTO_HR")]
        public virtual PositionDTO Position { get; set; }

        /// <summary>
        /// This flag is set separately from the MainRegion lookup that follows, and nothing in this
        /// type ties the two together.
        /// </summary>
        [HRDisplayName(LangEmployee.ThisPersonWorkplace)]
        public virtual bool UseEmpMainRegion { get; set; }

        [HRDisplayName(LangEmployee.MainRegionText)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual MainRegionDTO MainRegion { get; set; }

        [HRDisplayName(LangEmployee.ThisPersonSubregion)]
        public virtual bool UseEmpSubRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegionText)]
        [NLookup("_SubRegionDTO_HR")]
        public virtual SubRegionDTO SubRegion { get; set; }

        /// <summary>
        /// This flag is set separately from the OrgSection lookup that follows.
        /// </summary>
        [HRDisplayName(LangEmployee.ThisPersonDepartment4Time)]
        public virtual bool UseEmpSection { get; set; }

        [HRDisplayName(LangEmployee.SectionText)]
        [NLookup("_OrgSectionDTO_HR")]
        public virtual OrgSectionDTO OrgSection { get; set; }

        [HRDisplayName(LangEmployee.ThisPersonOrgdepartment)]
        public virtual bool UseEmpDepartment { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public virtual OrgDepartmentDTO OrgDepartment { get; set; }

        [HRDisplayName(LangEmployee.ThisPersonUnit)]
        public virtual bool UseEmpUnit { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        [NLookup("_OrgUnitDTO_HR")]
        public virtual OrgUnitDTO OrgUnit { get; set; }
        
    }
}
