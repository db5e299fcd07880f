using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using UIBoilerplate.Attributes;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// One certificate entry of a CV, tied to its CV through CvId.
    /// </summary>
    public class CvCertificateDTO : CustomizableDTO
    {
        public Int32 CvId { get; set; }

        public Int32 CertificateTraId { get; set; }

        /// <summary>
        /// The selected certificate is held twice: as this nullable code and as the catalog-bound
        /// Certificate below. Only the Certificate object is marked SkipValidation.
        /// </summary>
        [HRDisplayName(LangEmployee.Certificate_Name)]
        [UIDefaults(Required = true)]
        public Int32? CertificateCode { get; set; }


        [HRDisplayName(LangEmployee.Certificate_Name)]
        [SkipValidation]
        [UIDefaults(Required = true, CatalogKey = "_Certificate")]
        public CertificateDTO Certificate { get; set; }

        [HRDisplayName(LangEmployee.BeginDate)]
        [UIDefaults(Required = true, CalendarType = UIBoilerplate.Attributes.CalendarType.RadDatePicker)]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Optional, unlike BeginDate. Nothing here checks that it falls after BeginDate.
        /// </summary>
        [HRDisplayName(LangEmployee.EndDate)]
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.RadDatePicker)]
        public DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.Association)]
        [UIDefaults(MaxLength = 100)]
        public string Association { get; set; }

        [HRDisplayName(LangEmployee.CertificateDescription)]
        [UIDefaults(MaxLength = 250)]
        public string Definition { get; set; }

        [HRDisplayName(LangEmployee.Certificate_OtherCertificate)]
        [UIDefaults(MaxLength = 250)]
        public string CertificateOthersName { get; set; }
    }
}
