using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Conf;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestAllEntity : IdCodeNameEntity, IHaveStamp, IHaveEntityId
    {
        /// <summary>
        /// SurveyTestId has no storage of its own, so reading or writing it goes straight to Code
        /// and the two never differ.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangSurveyTest._surveytestid)]
        public virtual int SurveyTestId { get { return Code; } set { Code = value; } } 

        public virtual double? MaxScore { set; get; } 
        public virtual double? MinScore { set; get; } 
        /// <summary>
        /// Description is Name under another name, so assigning Description replaces Name. Because
        /// Name is NRequired, an empty description fails that requirement.
        /// </summary>
        public override string Description { set { Name = value; } get { return Name; } }

		[SkipValidation]
		[HRDisplayName(LangSurveyTest._surveytestid)]
		public override int Code { get; set; }
		[NRequired]
		public override string Name { get; set; }

		[NRequired]
		[HRDisplayName(LangHRCommon._68037_startdate)]
		public virtual DateTime StartDate { set; get; }
        public virtual int AssignmentCount { set; get; }
        public virtual int CompletedAssignmentCount { set; get; }
        public virtual double TotalScore { set; get; }
        [NRequired]
		[HRDisplayName(LangHRCommon._68038_enddate)]
		public virtual DateTime EndDate { set; get; } 
		[HRDisplayName(LangSurveyTest._htmlheader)]
        [SkipValidation]
        public virtual string HtmlHeader { set; get; } 
        public virtual int? TargetTypeId { set; get; } 
		[HRDisplayName(LangSurveyTest._channelcode)]
		public virtual int ChannelCode { set; get; } 
		[HRDisplayName(LangSurveyTest._categorycode)]
		public virtual int CategoryCode { set; get; } 
		[HRDisplayName(LangEducation._68172_asgeneral)]
		public virtual int AsGeneral { set; get; } 
		[HRDisplayName(LangSurveyTest._hiddenuser)]
        public virtual int? HiddenUser { set; get; } 
		[HRDisplayName(LangSurveyTest._relateduserid)]
		public virtual int? RelatedUserId { set; get; } 

		/// <summary>
		/// EID is Code, which is also SurveyTestId.
		/// </summary>
		public override string EID { get { return Code.ToString(); } }

        //Stamp
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; } 
	}
}
