using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.HRAttributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO.Export;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
	/// <summary>
	/// Cv entity class.
	/// </summary>
	public class CvExceptLanguageEntity : IdCodeNameEntity, IHaveStamp
	{
		/// <summary>
		/// Gets or sets this entity's code.
		/// </summary>
		/// <value>Code.</value>
		[SkipValidation]
		[HRDisplayName(LangEmployee.Cv_CvId)]
		public override int Code 
		{
			get { return CvId; }
			set { CvId = value; }
		}

		/// <inheritdoc />
		/// <summary>
		/// Gets this entity's name.
		/// </summary>
		/// <value>Name.</value>
        public override string Name
        {
            get 
            {
                return !Code.NotAssigned() ? CvShortDesc: string.Empty;                
            }
        }

		/// <inheritdoc />
		/// <summary>
		/// Gets this cv entity's description.
		/// </summary>
		/// <value>Description.</value>
        public override string Description
        { 
            get 
            { 
                return !Code.NotAssigned() ? string.Format("{0}-{1}{2}", CvShortDesc , CvName, CvSurname): string.Empty; 
            } 
        }

		/// <summary>
		/// Gets or sets the cv identifier.
		/// </summary>
		/// <value>Cv identifier.</value>
		[HRDisplayName(LangEmployee.Cv_CvId)]
		public virtual int CvId { get; set; }

		/// <summary>
		/// Gets or sets the account identifier.
		/// </summary>
		/// <value>Account id.</value>
		[HRDisplayName(LangEmployee.Cv_AccountId)]
		public virtual int? AccountId { get; set; }

		/// <summary>
		/// Gets or sets the candidate code.
		/// </summary>
		/// <value>Candidate code.</value>
		[NRequired]
		[HRDisplayName(LangRecruit.Cv_Candidate)]
		public virtual int CandidateCode { get; set; }

		/// <summary>
		/// Gets or sets the candidate.
		/// </summary>
		/// <value>Candidate.</value>
		[SkipValidation]
		[HRDisplayName(LangRecruit.Cv_CandidateTitle)]
		public virtual CvCandidateEntity Candidate { get; set; }

		/// <summary>
		/// Gets or sets the cv short description.
		/// </summary>
		/// <value>Cv short description.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Cv_CvShortDesc)]
		public virtual string CvShortDesc { get; set; }

		/// <summary>
		/// Gets or sets the cv source code.
		/// </summary>
		/// <value>Cv source code.</value>
		[HRDisplayName(LangEmployee.Cv_CvSourceCode)]
		public virtual CvSourceEnum? CvSourceCode { get; set; }

		/// <summary>
		/// Gets the cv source code display.
		/// </summary>
		/// <value>Cv source code display.</value>
		[HRDisplayName(LangEmployee.Cv_CvSourceCode)]
		public virtual string CvSourceCodeDisplay { get { return CvSourceCode.Translate(); } }

		/// <summary>
		/// Gets or sets the cv language code enum.
		/// </summary>
		/// <value>Cv language code enum.</value>
		[HRDisplayName(LangEmployee.Employment_LanguageCode)]
		[EnumFilterDescriptor("LanguageCode")]
		public virtual LanguageEnum LanguageCodeEnum
		{
			get
			{
				return (LanguageEnum)Enum.ToObject(typeof(LanguageEnum), (ushort)LanguageCode);
			}
			set
			{
				LanguageCode = (char)value;
			}
		}

		/// <summary>
		/// Gets or sets the cv language code.
		/// </summary>
		/// <value>Cv language code.</value>
		public virtual char LanguageCode { get; set; }

		/// <summary>
		/// Gets the display cv language.
		/// </summary>
		/// <value>Display cv language.</value>
		[HRDisplayName(LangEmployee.Employment_LanguageCode)]
		public virtual string DisplayCvLang { get { return LanguageCodeEnum.Translate(); } }

		/// <summary>
		/// Gets or sets the objective.
		/// </summary>
		/// <value>Objective.</value>
		[HRDisplayName(LangEmployee.Cv_Objective)]
		public virtual string Objective { get; set; }

		/// <summary>
		/// Gets or sets the employer search key.
		/// </summary>
		/// <value>Employer search key.</value>
		[NStringLength(100)]
		[HRDisplayName(LangEmployee.Cv_EmployerSearchKey)]
		public virtual string EmployerSearchKey { get; set; }

		/// <summary>
		/// Gets or sets the name of the cv.
		/// </summary>
		/// <value>Cv name.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Employment_CvName)]
		public virtual string CvName { get; set; }

		/// <summary>
		/// Gets or sets the cv surname.
		/// </summary>
		/// <value>Cv surname.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Employment_CvSurname)]
		public virtual string CvSurname { get; set; }

		/// <summary>
		/// Gets or sets the gender.
		/// </summary>
		/// <value>Gender.</value>
		[HRDisplayName(LangEmployee.Employment_Gender)]
		public virtual GenderEnum? Gender { get; set; }

		/// <summary>
		/// Gets or sets the civil state.
		/// </summary>
		/// <value>Civil state.</value>
		[HRDisplayName(LangEmployee.ChildState_CivilState)]
		public virtual CivilStateRecruitEnum? CivilState { get; set; }

		/// <summary>
		/// Gets or sets the military state.
		/// </summary>
		/// <value>Military state.</value>
		[HRDisplayName(LangEmployee.Aid_MilitaryStateCode)]
		public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }

		/// <summary>
		/// Gets or sets the military state date.
		/// </summary>
		/// <value>Military state date.</value>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.Aid_MilitaryStatuDate)]
		public virtual DateTime? MilitaryStateDate { get; set; }

		/// <summary>
		/// Gets or sets the military state desc.
		/// </summary>
		/// <value>Military state desc.</value>
		[NStringLength(30)]
		[HRDisplayName(LangEmployee.Aid_MilitaryStateDesc)]
		public virtual string MilitaryStateDesc { get; set; }

		/// <summary>
		/// Gets or sets the smoke.
		/// </summary>
		/// <value>Smoke.</value>
		[HRDisplayName(LangRecruit.Cv_SmokeQueAttribute)]
		public virtual SmokeEnum? Smoke { get; set; }

		/// <summary>
		/// Gets or sets the society.
		/// </summary>
		/// <value>Society.</value>
		[HRDisplayName(LangEmployee.Cv_Society)]
		public virtual string Society { get; set; }

		/// <summary>
		/// Gets or sets the hobby.
		/// </summary>
		/// <value>Hobby.</value>
		[HRDisplayName(LangEmployee.Cv_Hobby)]
		public virtual string Hobby { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Dorlevel.HR.Entity.Recruit.CvExceptLanguageEntity"/> is disability.
		/// </summary>
		/// <value><c>true</c> if is disability; otherwise, <c>false</c>.</value>
		[HRDisplayName(LangEmployee.Cv_IsDisability)]
		public virtual ByteYesNoEnum? IsDisability { get; set; }

		/// <summary>
		/// Gets or sets the disability.
		/// </summary>
		/// <value>Disability.</value>
		[SkipValidation]
		[HRDisplayName(LangEmployee.Cv_DisabilityCode)]
		[NLookup("_Disability")]
		public virtual DisabilityEntity Disability { get; set; }

		/// <summary>
		/// Gets or sets the disability code.
		/// </summary>
		/// <value>Disability code.</value>
		[SkipValidation]
		[HRDisplayName(LangEmployee.Cv_DisabilityCode)]
		public virtual int? DisabilityCode { get; set; }

		/// <summary>
		/// Gets or sets the disability degree.
		/// </summary>
		/// <value>Disability degree.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Cv_DisabilityDegree)]
		public virtual string DisabilityDegree { get; set; }

		/// <summary>
		/// Gets or sets the disability rate.
		/// </summary>
		/// <value>Disability rate.</value>
		[HRDisplayName(LangEmployee.Employment_DisabilityRatio)]
		public virtual double DisabilityRatio { get; set; }

		/// <summary>
		/// Gets or sets the disability definition.
		/// </summary>
		/// <value>Disability definition.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Cv_DisabilityDefinition)]
		public virtual string DisabilityDefinition { get; set; }

		/// <summary>
		/// Gets or sets the term disability.
		/// </summary>
		/// <value>Term disability.</value>
		[HRDisplayName(LangEmployee.Cv_TermDisability)]
		public virtual YesNoEnum? TermDisability { get; set; }

		/// <summary>
		/// Gets or sets the disability start date.
		/// </summary>
		/// <value>Disability start date.</value>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.Cv_DisabilityStartDate)]
		public virtual DateTime? DisabilityStartDate { get; set; }

		/// <summary>
		/// Gets or sets the disability expire date.
		/// </summary>
		/// <value>Disability expire date.</value>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.Cv_DisabilityExpireDate)]
		public virtual DateTime? DisabilityExpireDate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Dorlevel.HR.Entity.Recruit.CvExceptLanguageEntity"/> convicted previously.
		/// </summary>
		/// <value><c>true</c> if convicted previously; otherwise, <c>false</c>.</value>
		[HRDisplayName(LangEmployee.Cv_ConvictedPreviously)]
		public virtual ByteYesNoEnum? ConvictedPreviously { get; set; }

		/// <summary>
		/// Gets or sets the convicted.
		/// </summary>
		/// <value>Convicted.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Cv_Convicted)]
		public virtual string Convicted { get; set; }

		/// <summary>
		/// Gets or sets the convicted category.
		/// </summary>
		/// <value>Convicted category.</value>
		[SkipValidation]
		[HRDisplayName(LangEmployee.Cv_ConvictedCategoryCode)]
		[NLookup("_ConvictedCategory")]
		public virtual ConvictedCategoryEntity ConvictedCategory { get; set; }

		/// <summary>
		/// Gets or sets the convicted category code.
		/// </summary>
		/// <value>Convicted category code.</value>
		[SkipValidation]
		[HRDisplayName(LangEmployee.Cv_ConvictedCategoryCode)]
		public virtual int? ConvictedCategoryCode { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Dorlevel.HR.Entity.Recruit.CvExceptLanguageEntity"/> is terror victim.
		/// </summary>
		/// <value><c>true</c> if is terror victim; otherwise, <c>false</c>.</value>
		[HRDisplayName(LangEmployee.Cv_IsTerrorVictim)]
		public virtual ShortYesNoEnum? TerrorVictim { get; set; }

		/// <summary>
		/// Gets or sets the terror victim desc.
		/// </summary>
		/// <value>Terror victim desc.</value>
		[NStringLength(50)]
		[HRDisplayName(LangEmployee.Cv_TerrorVictimDesc)]
		public virtual string TerrorVictimDesc { get; set; }

		/// <summary>
		/// Gets or sets the current education level.
		/// </summary>
		/// <value>Current education level.</value>
		[HRDisplayName(LangEmployee.Cv_CurrentEducationLevel)]
		public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

		/// <summary>
		/// Gets or sets the graduated education level.
		/// </summary>
		/// <value>Graduated education level.</value>
		[HRDisplayName(LangEmployee.Cv_GraduatedEducationLevel)]
		public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

		/// <summary>
		/// Gets or sets the computer knowledge.
		/// </summary>
		/// <value>Computer knowledge.</value>
		[HRDisplayName(LangEmployee.Cv_ComputerKnowledge)]
		public virtual string ComputerKnowledge { get; set; }

		/// <summary>
		/// Gets or sets the benefit expectation.
		/// </summary>
		/// <value>Benefit expectation.</value>
		[HRDisplayName(LangEmployee.Cv_BenefitExpectation)]
		public virtual string BenefitExpectation { get; set; }

		/// <summary>
		/// Gets or sets the country1 code.
		/// </summary>
		/// <value>Country1 code.</value>
		public virtual int? Country1Code { get; set; }

		/// <summary>
		/// Gets or sets the country1.
		/// </summary>
		/// <value>Country1.</value>
		[HRDisplayName(LangEmployee.Employment_Country)]
		[NLookup("_Country_HR")]
		public virtual CountriesEntity Country1 { get; set; }

		/// <summary>
		/// Gets or sets the country2 code.
		/// </summary>
		/// <value>Country2 code.</value>
		public virtual int? Country2Code { get; set; }

		/// <summary>
		/// Gets or sets the country2.
		/// </summary>
		/// <value>Country2.</value>
		[HRDisplayName(LangEmployee.Employment_Country)]
		[NLookup("_Country_HR")]
		public virtual CountriesEntity Country2 { get; set; }

		/// <summary>
		/// Gets or sets the country3 code.
		/// </summary>
		/// <value>Country3 code.</value>
		public virtual int? Country3Code { get; set; }

		/// <summary>
		/// Gets or sets the country3.
		/// </summary>
		/// <value>Country3.</value>
		[HRDisplayName(LangEmployee.Employment_Country)]
		[NLookup("_Country_HR")]
		public virtual CountriesEntity Country3 { get; set; }

		/// <summary>
		/// Gets or sets the city1 code.
		/// </summary>
		/// <value>City1 code.</value>
		public virtual string City1Code { get; set; }

		/// <summary>
		/// Gets or sets the city1.
		/// </summary>
		/// <value>City1.</value>
		[HRDisplayName(LangEmployee.Cv_City)]
		[NLookup("_City_HR")]
		public virtual CitiesEntity City1 { get; set; }

		/// <summary>
		/// Gets or sets the city2 code.
		/// </summary>
		/// <value>City2 code.</value>
		public virtual string City2Code { get; set; }

		/// <summary>
		/// Gets or sets the city2.
		/// </summary>
		/// <value>City2.</value>
		[HRDisplayName(LangEmployee.Cv_City)]
		[NLookup("_City_HR")]
		public virtual CitiesEntity City2 { get; set; }

		/// <summary>
		/// Gets or sets the city3 code.
		/// </summary>
		/// <value>City3 code.</value>
		public virtual string City3Code { get; set; }

		/// <summary>
		/// Gets or sets the city3.
		/// </summary>
		/// <value>City3.</value>
		[HRDisplayName(LangEmployee.Cv_City)]
		[NLookup("_City_HR")]
		public virtual CitiesEntity City3 { get; set; }

		/// <summary>
		/// Gets or sets the number of children.
		/// </summary>
		/// <value>Number of children.</value>
		[HRDisplayName(LangEmployee.Cv_NumberOfChildren)]
		public virtual int? NumberOfChildren { get; set; }

		/// <summary>
		/// Gets or sets the abletotravel.
		/// </summary>
		/// <value>abletotravel.</value>
		[HRDisplayName(LangEmployee.Cv_AbleToTravel)]
		public virtual YesNoEnum? AbleToTravel { get; set; }


		/// <summary>
		/// Gets or sets the active.
		/// </summary>
		/// <value>Active.</value>
		[HRDisplayName(LangEmployee.Aid_Active)]
		public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Gets or sets the working status.
        /// </summary>
        /// <value>Working status.</value>
        [HRDisplayName(LangEmployee.Cv_WorkingStatus)]
        public virtual WorkingStatusEnum? WorkingType { get; set; }

		/// <summary>
		/// Gets or sets the total work experience.
		/// </summary>
		/// <value>Total work experience.</value>
		[HRDisplayName(LangEmployee.Cv_TotalWorkExperience)]
		public virtual int? TotalWorkExperience { get; set; }

		/// <summary>
		/// Gets or sets the salary expectation.
		/// </summary>
		/// <value>Salary expectation.</value>
		[NStringLength(255)]
		[HRDisplayName(LangEmployee.Cv_Salary)]
		public virtual string SalaryExpectation { get; set; }

			/// <summary>
			/// Gets the identifier.
			/// </summary>
			/// <value>The identifier.</value>
			public override string EID
			{
				get { return CvId.ToString(); }
			}

		#region Stamping

		/// <summary>
		/// Gets or sets the inserted full name.
		/// </summary>
		/// <value>Inserted full name.</value>
		public virtual string InsertedBy { get; set; }

		/// <summary>
		/// Gets or sets the insert date.
		/// </summary>
		/// <value>Insert date.</value>
		public virtual DateTime? InsertDate { get; set; }

		/// <summary>
		/// Gets or sets the updated full name.
		/// </summary>
		/// <value>Updated full name.</value>
		public virtual string UpdatedBy { get; set; }

		/// <summary>
		/// Gets or sets the update date.
		/// </summary>
		/// <value>Update date.</value>
		public virtual DateTime? UpdateDate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Dorlevel.HR.Entity.Recruit.CvExceptLanguageEntity"/> no auto stamp.
		/// </summary>
		/// <value><c>true</c> if no auto stamp; otherwise, <c>false</c>.</value>
		public virtual bool NoAutoStamp { get; set; }
		#endregion

		/// <summary>
		/// Gets or sets the company.
		/// </summary>
		/// <value>The company.</value>
		[NStringLength(8)]
		public virtual string Company { get; set; }

		/// <summary>
		/// Gets or sets the registration number.
		/// </summary>
		/// <value>The registration number.</value>
		[NStringLength(15)]
		public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// Marks resume record as classical or this cv is inserted before.esume.
        /// </summary>
        /// <value>Classic cv Y or N.</value>
        [HRDisplayName(LangRecruit.Cv_ClasicCv)]
        public virtual string ClasicCv { get; set; }

        /// <summary>
        /// Marks resume record as deleted.
        /// </summary>
        /// <value>Deleted cv Y or N.</value>
        public virtual YesNoEnum DeletedCv { get; set; }

		/// <summary>
		/// Gets or sets the blacklist byte.
		/// </summary>
		/// <value>Blacklist.</value>
		[HRDisplayName(LangRecruit.Cv_BlackList)]
		public virtual byte InternalBlackList { get; set; }

		/// <summary>
		/// Gets or sets the blacklist.
		/// </summary>
		/// <value>Blacklist.</value>
		[HRDisplayName(LangRecruit.Cv_BlackList)]
		[EnumFilterDescriptor("InternalBlackList")]
		public virtual ByteYesNoEnum? BlackList
		{
			get
			{
				return (ByteYesNoEnum)Enum.ToObject(typeof(ByteYesNoEnum), InternalBlackList);
			}
			set
			{
				InternalBlackList = (byte)value.GetValueOrDefault();
			}
		}

		/// <summary>
		/// Gets the display blacklist.
		/// </summary>
		/// <value>Display blacklist.</value>
		[HRDisplayName(LangRecruit.Cv_BlackList)]
		public virtual string BlackListDisplay { get { return BlackList.Translate(); } }

		/// <summary>
		/// Gets or sets the blacklist desc.
		/// </summary>
		/// <value>Blacklist desc.</value>
		[HRDisplayName(LangRecruit.Cv_BlackListDesc)]
		public virtual string BlackListDesc { get; set; }
        
		/// <summary>
		/// Gets or sets the dyn fields.
		/// </summary>
		/// <value>The dyn fields.</value>
		public virtual CvDynFields Dynamic { get; set; }

		/// <summary>
		/// Gets or sets the last salary.
		/// </summary>
		/// <value>The last salary.</value>
		[HRDisplayName(LangRecruit.Cv_LastSalary)]
		public virtual double? LastSalary { get; set; }

		/// <summary>
		/// Gets or sets the salary currency.
		/// </summary>
		/// <value>The salary currency.</value>
		public virtual CurrencyTypeEnum SalaryCurrency { get; set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="Dorlevel.HR.Entity.Recruit.CvExceptLanguageEntity"/> class.
		/// </summary>
		public CvExceptLanguageEntity ()
		{
		}
    }
}
