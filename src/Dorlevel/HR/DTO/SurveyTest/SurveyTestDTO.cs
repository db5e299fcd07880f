using Dorlevel.Framework.Core;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.SurveyTest
{
    public class SurveyTestDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual int SurveyTestId { get; set; }

        /// <summary>
        /// Description is an alias of Name, so assigning either replaces the shared value.
        /// </summary>
        public override string Description { get { return Name; }  set { Name = value; } }

        [SkipValidation]
        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public override int Code { get; set; }

        [NRequired]
        public override string Name { get; set; }

        [NRequired]
        [HRDisplayName(LangHRCommon.StartDate)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangHRCommon.EndDate)]
        [NRequired]
        public virtual DateTime EndDate { get; set; }

        public virtual double? MaxScore { get; set; }

        public virtual double? MinScore { get; set; }

        /// <summary>
        /// AsGeneral (int) and AsGeneralDisplay (YesNoEnum?) share one caption but are separate
        /// fields, and nothing here converts one into the other.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual int AsGeneral { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneralDisplay { get; set; }

        public virtual int AssignmentCount { get; set; }

        public virtual int CompletedAssignmentCount { get; set; }

        public virtual double TotalScore { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyDescription)]
        [SkipValidation]
        public virtual string HtmlHeader { get; set; }

        public virtual int? TargetTypeId { get; set; }

        /// <summary>
        /// HiddenUser follows the same int/display split as AsGeneral; the two members are not
        /// linked.
        /// </summary>
        [HRDisplayName(LangSurveyTest.HideEmployee)]
        public virtual int? HiddenUser { get; set; }

        [HRDisplayName(LangSurveyTest.HideEmployee)]
        public virtual YesNoEnum? HiddenUserDisplay { get; set; }

        /// <summary>
        /// These have the same names as IHaveEntityId's members, but this class does not implement
        /// that interface and carries no JsonIgnore.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// Channel and ChannelCode are independent, so ChannelCode is not derived from
        /// Channel.Code. Category and CategoryCode work the same way.
        /// </summary>
        [SkipValidation]
        [NRequired]
        [HRDisplayName(LangSurveyTest.SurveyChannel)]
        [NLookup("_SurveyChannelDTO")]
        public virtual SurveyTestChannelDTO Channel { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyChannel)]
        public virtual int ChannelCode { get; set; }

        [NLookup("_SurveyCategoryDTO")]
        [SkipValidation]
        [NRequired]
        [HRDisplayName(LangSurveyTest.SurveyType)]
        public virtual SurveyTestCategoryDTO Category { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyType)]
        public virtual int CategoryCode { get; set; }
    }
}
