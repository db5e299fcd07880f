using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// DurationWithType joins Duration and the translated unit with a space. A null Duration leaves
    /// a leading space. Duration is formatted with the current culture, so 2.5 may show as "2,5".
    /// </summary>
    public class EmployeeEducationDTO : IHRDTO
    {
        public virtual int EducationTraId { get; set; }

        /// <summary>
        /// DataType.Date marks both dates as date-only for display. Either may be null.
        /// </summary>
        [HRDisplayName(LangEmployee._BeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EducationDate { get; set; }

        [HRDisplayName(LangEmployee._EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndEducationDate { get; set; }

        /// <summary>
        /// Eğitim Tanimi
        /// </summary>
        [HRDisplayName(LangEmployee._Title)]
        [NLookup("_EducationDefinition")]
        public virtual EducationDefinitionDTO Education { get; set; }

               /// <summary>
        /// Eğitim Tanimi
        /// </summary>
        [HRDisplayName(LangEmployee._Title)]
        public virtual EducationRealDTO EducationReal { get; set; }

        /// <summary>
        /// Not nullable, so an unset score reads 0 and looks the same as a real score of zero.
        /// </summary>
        [HRDisplayName(LangEducation._AfterEducationScore)]
        public virtual float AfterEducationScore { get; set; }

        /// <summary>
        /// Eğitim Suresi
        /// </summary>
        [HRDisplayName(LangEmployee._Duration)]
        public virtual double? Duration { get; set; }

        /// <summary>
        /// Eğitim Birim
        /// </summary>
        [HRDisplayName(LangEmployee._DurationUnit)]
        public virtual MonthDayHourDurationTypeEnum? DurationType { get; set; }

        /// <summary>
        /// Eğitim Suresi ve Birimi
        /// </summary>
        [HRDisplayName(LangEmployee._Duration)]
        public virtual string DurationWithType { get { return (Duration + " " + NLanguageResource.Translate(DurationType)); } }

        /// <summary>
        /// Eğitimciler
        /// </summary>
        [HRDisplayName(LangEducation._Educators)]
        public virtual string Educator { get; set; }

        /// <summary>
        /// Eğitim Id
        /// </summary>
        public virtual int? RealEducationId { get; set; }
        
        /// <summary>
        /// Traingin Çalışan No
        /// </summary>
        [HRDisplayName(LangEducation._IterativeEmployeeCode)]
        public virtual int EmployeeCode { get; set; }
    }
}
