using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Position;
using Dorlevel.HR.Entity.Section;
using Dorlevel.HR.Resource;
using System;
using NHibernate;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Entity.Recruit
{
	/// <summary>
	/// Advertisement record whose Code, EID and AdvertisementId are the same number, so changing
	/// one changes the others.
	/// </summary>
	public class CvAdvertisementApplicationEntity : IdCodeNameEntity, IHaveStamp
	{
        
        /// <summary>
        /// Code has no storage of its own: writing Code overwrites AdvertisementId, which also
        /// changes EID.
        /// </summary>
        public override int Code { get { return AdvertisementId; } set { AdvertisementId = value; } }
        /// <summary>
        /// Name is the short code only when Code.NotAssigned() is false; otherwise it is an empty
        /// string, even if AdvertisementShortCode is set.
        /// </summary>
        public override string Name { get { return !Code.NotAssigned()? AdvertisementShortCode:string.Empty; } }
		[HRDisplayName(LangEmployee._ApplicationAdvertsId)]
		public virtual int AdvertisementId { set; get; } 
		[HRDisplayName(LangEmployee._hashtag_AdvertisementId)]
		public virtual int? EntityId { set; get; } 
		[NRequired]
		[NStringLength(150)]
		[HRDisplayName(LangEmployee._AdvertisementShortCode)]
		public virtual string AdvertisementShortCode { set; get; } 
		[HRDisplayName(LangEmployee._AdvertisementGroupCode)]
		public virtual int? AdvertisementGroupCode { set; get; }

        /// <summary>
        /// Shares its display name with AdvertisementGroupCode and is marked SkipValidation, unlike
        /// the group code itself.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee._AdvertisementGroupCode)]
        [NLookup("_AdvertisementGroup")]
        public virtual CvAdvertisementGroupEntity AdvertisementGroup { set; get; } 
		[HRDisplayName(LangEmployee._AdvertisementType)]
		public virtual ByteInternalExternalEnum? AdvertisementType { set; get; }

        /// <summary>
        /// Computed on every read from AdvertisementType and has no setter, so it never holds a
        /// value of its own.
        /// </summary>
        [HRDisplayName(LangEmployee._AdvertisementType)]
        public virtual string AdvertisementTypeDisplay { get { return NLanguageResource.Translate(AdvertisementType); } }

		[NStringLength(8)]
		public virtual string MainRegionCode { set; get; } 
		[NStringLength(8)]
		public virtual string SubRegionCode { set; get; } 
		[HRDisplayName(LangEmployee._SectionCode)]
		public virtual string SectionCode { set; get; } 
		[HRDisplayName(LangEmployee._DepartmentCode)]
		public virtual string DepartmentCode { set; get; }

        [HRDisplayName(LangEmployee._DepartmentName)]
        public virtual string DepartmentName { set; get; } 
		[HRDisplayName(LangEmployee._UnitCode)]
		public virtual string UnitCode { set; get; } 
		[HRDisplayName(LangEmployee._PositionCode)]
		public virtual string PositionCode { set; get; }

        [HRDisplayName(LangEmployee._PositionName)]
        public virtual string PositionName { set; get; } 
        [NStringLength(8)]
        [HRDisplayName(LangEmployee._GradeCode)]
        public virtual string GradeCode { set; get; } 
		public virtual int? CountryCode { get; set; }
		public virtual string CityCode { get; set; } 
		[HRDisplayName(LangEmployee._Qualifications)]
		public virtual string Qualifications { set; get; } 
		[HRDisplayName(LangEmployee._JobDescription)]
		public virtual string JobDescription { set; get; } 
		[HRDisplayName(LangEmployee._NumberOfCandidate)]
		public virtual int? NumberOfCandidate { set; get; } 
		[HRDisplayName(LangEmployee._Gender)]
		public virtual GenderEnum? Gender { set; get; }
        [HRDisplayName(LangEmployee._isdisabilityadvertisement)]
        public virtual YesNoEnum? IsDisabilityAdvertisement { set; get; }
        /// <summary>
        /// Like ActiveDisplay below, this text is derived from the enum on each read and cannot be
        /// assigned.
        /// </summary>
        [HRDisplayName(LangEmployee._isdisabilityadvertisement)]
        public virtual string IsDisabilityAdvertisementDisplay { get { return NLanguageResource.Translate(IsDisabilityAdvertisement); } }
        [HRDisplayName(LangEmployee._61184_active2)]
        public virtual YesNoEnum? Active { set; get; }
        [HRDisplayName(LangEmployee._61184_active2)]
        public virtual string ActiveDisplay { get { return NLanguageResource.Translate(Active); } }

        [HRDisplayName(LangEducation._68172_asgeneral)]
        public virtual YesNoEnum? AsGeneral { set; get; } 
		public virtual int? NumberOfApplicant { set; get; }
        /// <summary>
        /// Same value as Code, since Code maps onto AdvertisementId.
        /// </summary>
        public override string EID { get { return AdvertisementId.ToString(); } }

        //Stamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
