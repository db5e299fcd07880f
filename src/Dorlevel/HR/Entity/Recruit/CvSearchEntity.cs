using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Enums;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Calculation;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Common;
using System.ComponentModel.DataAnnotations;
namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Every filter below is nullable, so an unset criterion stays distinct from zero or from the
    /// first enum member.
    /// </summary>
    public class CvSearchModel : NEntity
    {
        public virtual int CvId { get; set; }

        #region CvFilterFields


        [HRDisplayNameAttribute(LangEmployee.EmployeeGender)]
        public virtual Nullable< GenderEnum> Gender { get; set; }

        /// <summary>
        /// MinAge and MaxAge share one display label, and nothing here enforces MinAge &lt;=
        /// MaxAge.
        /// </summary>
        [HRDisplayNameAttribute(LangRecruit.RecruitAge)]
        public virtual Nullable<int> MinAge { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitAge)]
        public virtual Nullable<int> MaxAge { get; set; }


      
        [HRDisplayNameAttribute(LangEmployee.EmployeeMaritalState)]
        public virtual Nullable<CivilStateRecruitEnum >CivilState { get; set; }


        [HRDisplayNameAttribute(LangEmployee.Country)]
        [NLookupAttribute(LookupDefinedSearches._Country_HR)]
        public virtual CountriesEntity Country { get; set; }


    

        [HRDisplayNameAttribute(LangEmployee.EmployeeMilitaryStatus)]
        public virtual Nullable< ListMilitaryStatuEnum>MilitaryState { get; set; }


        [HRDisplayNameAttribute(LangSafetyAndHealth.Smoke)]
        public virtual Nullable<YesNoEnum> Smoke { get; set; }


        [HRDisplayNameAttribute(LangEmployee.EducationEducationLevelCode)]
         public virtual Nullable<EducationLevelEnum> CurrentEducationLevel{ get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeMostSuccessfulSchool)]
        public virtual Nullable<EducationLevelEnum> GraduatedEducationLevel { get; set; }

        /// <summary>
        /// The raw code sits beside the LicenseType lookup entity, so the two can disagree if only
        /// one is set.
        /// </summary>
        public virtual Nullable<int> LicenseTypeCode { get; set; }

        /// <summary>
        /// The lookup entity is skipped during validation, so only LicenseTypeCode holds the
        /// selected value.
        /// </summary>
        [SkipValidation]
        [NLookupAttribute(LookupDefinedSearches._DriversLicense)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeLicenseType)]
        public virtual DriversLicenseTypeEntity LicenseType { get; set; }
       

        #endregion

        #region SearchTextFields

        [HRDisplayNameAttribute(LangHRCommon.HRCommonKeyword)]
        public virtual string SearchedText { get; set; }
       



    
        #endregion

        /// <summary>
        /// EID is CvId as text; a CvId left at 0 yields "0".
        /// </summary>
        public override string EID
        {
            get { return this.CvId.ToString(); }
        }

      

       

    }
}
