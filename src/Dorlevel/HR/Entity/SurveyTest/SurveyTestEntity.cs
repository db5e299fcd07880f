using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;


using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestEntity : IdCodeNameEntity, IHaveStamp, IHaveEntityId
    {
        /// <summary>
        /// SurveyTestId has no storage of its own. It reads and writes Code, so setting either one
        /// changes both.
        /// </summary>
        [HRDisplayName(LangSurveyTest.SurveyTestId)]
        [SkipValidation]
        public virtual int SurveyTestId { get { return Code; } set { Code = value; } }


        public virtual double? MaxScore { get; set; }

        public virtual double? MinScore { get; set; }

        /// <summary>
        /// Description is an alias for Name. Setting Description overwrites Name, so the NRequired
        /// rule on Name covers both.
        /// </summary>
        public override string Description
        {
            get { return Name; }
            set { Name = value; }
        }
        [HRDisplayName(LangSurveyTest.SurveyTestId)]
        [SkipValidation]
        public override int Code { get; set; }

        [NRequired]
        public override string Name { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable DateTime, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        [HRDisplayName(LangHRCommon.StartDate)]
        [NRequired]
        public virtual DateTime StartDate { get; set; }

        public virtual int AssignmentCount { get; set; }

        public virtual int CompletedAssignmentCount { get; set; }

        public virtual double TotalScore { get; set; }

        [HRDisplayName(LangHRCommon.EndDate)]
        [NRequired]
        public virtual DateTime EndDate { get; set; }

        [HRDisplayName(LangSurveyTest.HtmlHeader)]
        [SkipValidation]
        public virtual string HtmlHeader { get; set; }

        public virtual int? TargetTypeId { get; set; }

        [HRDisplayName(LangSurveyTest.ChannelCode)]
        public virtual int ChannelCode { get; set; }

        [HRDisplayName(LangSurveyTest.CategoryCode)]
        public virtual int CategoryCode { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual int AsGeneral { get; set; }

        [HRDisplayName(LangSurveyTest.HiddenUser)]
        public virtual int? HiddenUser { get; set; }

        /// <summary>
        /// EID is Code as text, so it always matches SurveyTestId. For example, Code 7 gives "7".
        /// </summary>
        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
