using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;



namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestTemplateDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Sistem dışından girilemez
        /// </summary>
        [NRequired]
        public override string Code { get; set; }

        /// <summary>
        /// Sistem dışından girilemez
        /// </summary>
        [HRDisplayName(LangEmployee.Name)]
        [NRequired]
        public override string Name { get; set; }

        /// <summary>
        /// Başlangıç tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }
        /// <summary>
        /// Sonlanma tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.EndDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Sonlanma Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual string DisplayEndDate
        {
            get
            {
                if (EndDate != null)
                    return EndDate.Value.ToShortDateString();
                else
                    return "";
            }
        }

        /// <summary>
        /// Başlangıç Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual string DisplayBeginDate
        {
            get
            {
                if (BeginDate != null)
                    return BeginDate.Value.ToShortDateString();
                else
                    return "";
            }
        }

        /// <summary>
        /// Tasarım kodu
        /// </summary>
        public virtual int? DesignCode { get; set; }

        /// <summary>
        /// Sablon dökümü
        /// </summary>
        [NLookup("_Design")]
        public virtual DesignDTO Design { get; set; }

        /// <summary>
        /// Bu sablonda cinsiyet bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnGender)]
        public virtual bool IsGenderExists { get; set; }
        /// <summary>
        /// Bu sablonda yaş araliğı bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsAgeIntervalExists)]
        public virtual bool IsAgeIntervalExists { get; set; }
        /// <summary>
        /// Bu sablonda medeni hal bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsCivilStateExists)]
        public virtual bool IsCivilStateExists { get; set; }
        /// <summary>
        /// Bu sablonda askerlik bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsMilitaryStateExists)]
        public virtual bool IsMilitaryStateExists { get; set; }
        /// <summary>
        /// Bu sablonda ehliyet bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsDriversLicenseExists)]
        public virtual bool IsDriversLicenseExists { get; set; }
        /// <summary>
        /// Bu sablonda egitim bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsEducationalStatusExists)]
        public virtual bool IsEducationalStatusExists { get; set; }
        /// <summary>
        /// Bu sablonda dile dair bilgiler gösterilecek mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsLanguageInfoExists)]
        public virtual bool IsLanguageInfoExists { get; set; }
        /// <summary>
        /// Bu sablonda önceki iş tecrubelerine dair bilgiler gösterilecek mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsWorkExperienceInfoExists)]
        public virtual bool IsWorkExperienceInfoExists { get; set; }
        /// <summary>
        /// Bu sablonda sigara bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsSmokeInfoExists)]
        public virtual bool IsSmokeInfoExists { get; set; }
        /// <summary>
        /// Bu sablonda maaş araliğı bilgisi olacak mi?
        /// </summary>
        [HRDisplayName(LangRecruit.TemplateIsSalaryIntervalExists)]
        public virtual bool IsSalaryIntervalExists { get; set; }





        /// <summary>
        /// Sistem dışından girilemez.
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Bu nitelik genel mi?
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
