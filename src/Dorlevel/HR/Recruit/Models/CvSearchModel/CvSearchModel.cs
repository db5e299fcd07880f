/*
 * Holds the filter values for a CV search form: gender, age range, marital, military and smoking
 * status, education levels, nationality, driving licence and free text. Most filters are nullable
 * enums, nullable ints or lookup entities, so an unset filter binds as null rather than as a
 * default member.
 */
using Dorlevel.HR.Entity.Employee;
using System.Net.Mail;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Presentation;
using Dorlevel.Framework.Web.Mvc.Infrastructure;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Security;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Recruit.Models.CvSearchModel
{
    #region General
    public class CvSearchModel
    {
        public virtual int CvId { get; set; }

        [HRDisplayName(LangEmployee.Sex)]
        public virtual GenderEnum? Gender { get; set; }

        /// <summary>
        /// MinAge and MaxAge share one display label. Either bound may be left null, and nothing
        /// here checks that MinAge is not above MaxAge.
        /// </summary>
        [HRDisplayName(LangRecruit.Age2)]
        public virtual int? MinAge { get; set; }

        [HRDisplayName(LangRecruit.Age2)]
        public virtual int? MaxAge { get; set; }


        [HRDisplayName(LangEmployee.MaritalStatus)]
        public virtual CivilStateRecruitEnum? CivilState { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Nationality3)]
        public virtual CountriesEntity Country { get; set; }
        

        [HRDisplayName(LangEmployee.MilitaryStatus)]
        public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }

        [HRDisplayName(LangSafetyAndHealth.Smoking)]
        public virtual YesNoEnum? Smoke { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel2)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        
        /// <summary>
        /// LicenseTypeCode is marked required, but as a non-nullable int it always holds a value.
        /// The LicenseType lookup object beside it is marked SkipValidation.
        /// </summary>
        [NRequired]
        public virtual int LicenseTypeCode { get; set; }

        [NLookup("_DriversLicense")]
        [HRDisplayName(LangEmployee.DriversLicense)]
        [SkipValidation]
        public virtual DriversLicenseTypeEntity LicenseType { get; set; }

        [HRDisplayName(LangHRCommon.Keyword_1)]
        public virtual string SearchedText { get; set; }
    }
    #endregion

}
