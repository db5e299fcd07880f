using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;
using UIBoilerplate.Attributes;
using LangCommon = Dorlevel.Framework.Resource.LangCommon;

namespace Dorlevel.HR.DTO.Recruit.CV
{
    /// <summary>
    /// Advertisement view for a CV: the short code plus the department and position, each held both
    /// as a code and as a lookup object.
    /// </summary>
    public class CvAdvertisementDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.AdvertisementCode)]
        public int AdvertisementId { get; set; }

        [HRDisplayName(LangCommon.HtmlDesc)]
        public string Description { get; set; }

        /// <summary>
        /// Limited to 20 characters and required in the UI. It is virtual, so a subclass can
        /// override it.
        /// </summary>
        [HRDisplayName(LangEmployee.AdvertisementNo)]
        [UIDefaults(MaxLength = 20, Required = true)]
        public virtual string AdvertisementShortCode { get; set; }

        [HRDisplayName(LangEmployee.DepartmentCode)]
        public string DepartmentCode { get; set; }
        /// <summary>
        /// Filled from the _DepartmentByGeneral catalog. DepartmentCode holds the code as text.
        /// </summary>
        [HRDisplayName(LangEmployee.Department)]
        [UIDefaults(CatalogKey = "_DepartmentByGeneral")]
        public OrgDepartmentDTO Department { get; set; }
        [HRDisplayName(LangEmployee.Position)]
        public string PositionCode { get; set; }
        /// <summary>
        /// Filled from the _PositionByGeneral catalog. PositionCode holds the code as text.
        /// </summary>
        [HRDisplayName(LangEmployee.PositionInfo)]
        [UIDefaults(CatalogKey = "_PositionByGeneral")]
        public PositionDTO Position { get; set; }
    }
}
