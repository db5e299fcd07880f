using System;
using Dorlevel.Framework.Entity;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Elect;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.ProcessParameters;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Advertisement record: Code, Name and EID are all derived from AdvertisementId and
    /// AdvertisementShortCode, so those two are the real identity fields.
    /// </summary>
    public class CvAdvertisementEntity : IdCodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Code is only an alias: setting Code writes AdvertisementId, so the two can never differ.
        /// </summary>
        public override int Code
        {
            get { return AdvertisementId; }
            set { AdvertisementId = value; }
        }

        /// <summary>
        /// Read-only view: yields the short code once Code passes the NotAssigned check, otherwise
        /// an empty string rather than null.
        /// </summary>
        public override string Name
        {
            get
            {
                if (!this.Code.NotAssigned())
                    return this.AdvertisementShortCode;
                return string.Empty;
            }
        }

        [HRDisplayName(LangEmployee.AdvertisementId)]
        public virtual int AdvertisementId { get; set; }

        [HRDisplayName(LangEmployee.EntityId)]
        public virtual int? EntityId { get; set; }

        /// <summary>
        /// Required and at most 20 characters; this is the text Name exposes for an assigned
        /// advertisement.
        /// </summary>
        [HRDisplayName(LangEmployee.AdvertisementShortCode)]
        [NRequired]
        [NStringLength(20)]
        public virtual string AdvertisementShortCode { get; set; }

        [HRDisplayName(LangEmployee.AdvertisementGroupCode)]
        public virtual int? AdvertisementGroupCode { get; set; }

        /// <summary>
        /// Lookup reference marked SkipValidation; the scalar key sits separately in
        /// AdvertisementGroupCode.
        /// </summary>
        [NLookup("_AdvertisementGroup")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.AdvertisementGroupCode)]
        public virtual CvAdvertisementGroupEntity AdvertisementGroup { get; set; }

        [HRDisplayName(LangEmployee.AdvertisementType)]
        public virtual ByteInternalExternalEnum? AdvertisementType { get; set; }

        /// <summary>
        /// Computed on each read from AdvertisementType; it has no setter and stores nothing.
        /// </summary>
        [HRDisplayName(LangEmployee.AdvertisementType)]
        public virtual string AdvertisementTypeDisplay => NLanguageResource.Translate(AdvertisementType);

        /// <summary>
        /// Region codes are capped at 8 characters; SectionCode, DepartmentCode, UnitCode and
        /// PositionCode carry no length limit.
        /// </summary>
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        [NLookup("_MainRegionByGeneral")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.MainRegionCode)]
        public virtual MainRegionEntity MainRegion { get; set; }

        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        [NLookup("_SubRegionByGeneral")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.SubRegionCode)]
        public virtual SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// Each organisational lookup is paired with a plain code string below it; only the
        /// reference carries SkipValidation.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.SectionCode)]
        [NLookup("_OrganizationalSectionByGeneral")]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.DepartmentCode)]
        [NLookup("_DepartmentByGeneral")]
        public virtual DepartmentEntity Department { get; set; }

        [HRDisplayName(LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        [NLookup("_UnitByGeneral")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual UnitEntity Unit { get; set; }

        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.PositionCode)]
        [NLookup("_PositionByGeneral")]
        [SkipValidation]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(LangEmployee.PositionCode)]
        public virtual string PositionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.GradeCode)]
        [NLookup("_Grade_HR")]
        public virtual GradeEntity Grade { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.GradeCode)]
        public virtual string GradeCode { get; set; }

        public virtual int? CountryCode { get; set; }

        /// <summary>
        /// Unlike the organisational lookups, Country and City carry no SkipValidation.
        /// </summary>
        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.CountryId)]
        public virtual CountriesEntity Country { get; set; }

        public virtual string CityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.CityId)]
        public virtual CitiesEntity City { get; set; }

        [HRDisplayName(LangEmployee.Qualifications)]
        public virtual string Qualifications { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        [HRDisplayName(LangEmployee.NumberOfCandidate)]
        public virtual int? NumberOfCandidate { get; set; }

        [HRDisplayName(LangEmployee.Gender)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee.IsDisabilityAdvertisement)]
        public virtual YesNoEnum? IsDisabilityAdvertisement { get; set; }

        /// <summary>
        /// Nullable enum passed straight to Translate, so an unset value is translated as null.
        /// </summary>
        [HRDisplayName(LangEmployee.IsDisabilityAdvertisement)]
        public virtual string IsDisabilityAdvertisementDisplay => NLanguageResource.Translate(IsDisabilityAdvertisement);

        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum? Active { get; set; }

        [HRDisplayName(LangEmployee.Active)]
        public virtual string ActiveDisplay => NLanguageResource.Translate(Active);

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// No display name, unlike NumberOfCandidate.
        /// </summary>
        public virtual int? NumberOfApplicant { get; set; }

        /// <summary>
        /// Built from AdvertisementId, so an unsaved record with the int default gives "0".
        /// </summary>
        public override string EID => AdvertisementId.ToString();

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }

    /// <summary>
    /// Group lookup keyed by a string Code; the Name shown to users is required and at most 50
    /// characters.
    /// </summary>
    public class CvAdvertisementGroupEntity : CodeNameEntity, IHaveStamp
    {
        public override string Code { get; set; }

        [NRequired]
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.AdvertisementGroupCode)]
        public override string Name { get; set; }

        /// <summary>
        /// EID mirrors Code directly, so it is null whenever Code is unset.
        /// </summary>
        public override string EID => this.Code;

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
