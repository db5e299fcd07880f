using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    /// <summary>
    /// Kadro tanımlama ve diğer işlemleri için yeni dto tanımlamsının sebebi hem head count bilgilerini hem de seçim alanındaki boolean(yes/no)
    /// alanlarına ihtiyacımız olmasından dolayıdır.
    /// </summary>
    public class HeadCountViewModelDTO : IHRDTO
    {
        #region Properties

        /// <summary>
        /// Code and Name follow the same rules as HeadCountDTO: Code is required with up to 8
        /// characters, and Name allows up to 300. AsGeneral and the Has* flags are nullable
        /// YesNoEnum, so null means no choice was made, which is separate from No.
        /// HeadCountSummaryDTO shows AsGeneral as a string instead.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Kadro Code
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountListCode)]
        [NRequired]
        [NStringLength(8)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Kadro Name
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountListName)]
        [NStringLength(300)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Kadro Genel Olarak Geçerli
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Ana Bölge
        /// </summary>
        [HRDisplayName(LangEmployee.OrgMainRegion)]
        public virtual YesNoEnum? HasMainRegion { get; set; }

        /// <summary>
        /// Alt Bölge
        /// </summary>
        [HRDisplayName(LangEmployee.OrgSubRegion)]
        public virtual YesNoEnum? HasSubRegion { get; set; }

        /// <summary>
        /// Bölüm
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountSectionHas)]
        public virtual YesNoEnum? HasSection { get; set; }

        /// <summary>
        /// Departman
        /// </summary>
        [HRDisplayName(LangEmployee.OrgDepartment)]
        public virtual YesNoEnum? HasDepartment { get; set; }

        /// <summary>
        /// Unit
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountUnitHas)]
        public virtual YesNoEnum? HasUnit { get; set; }

        /// <summary>
        /// Kıdem
        /// </summary>
        [HRDisplayName(LangEmployee.OrgGrade)]
        public virtual YesNoEnum? HasGrade { get; set; }

        #endregion
    }
}
