using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.SurveyTest
{
    /// <summary>
    /// Assignment status with its stored description and a translated label.
    /// </summary>
    public class SurveyTestAssignStatusEntity : NEntity
    {
        #region Properties

        public virtual int  StatusId { get; set; }
        
        [HRDisplayName(LangCommon.Desc)]
        public virtual string StatusDesc { get; set; }
        
        #endregion

        /// <summary>
        /// Example: StatusId 2 gives "SurveyTestEvalStatus:2".
        /// </summary>
        public override string EID
        {
            get { return "SurveyTestEvalStatus:" + this.StatusId; }
        }

        /// <summary>
        /// Translated on every read in the current language; StatusDesc is not used.
        /// </summary>
        public virtual string TranslateDesc
        {
            get
            {
                // Only 1 maps to the waiting text. Every other value, including 0, reads as
                // completed.
                if (this.StatusId == 1)
                {
                    return NLanguageResource.Translate(HR.Resource.LangSurveyTest.AssignmentSurveyTextWaiting);
                }
                else
                {
                    return NLanguageResource.Translate(HR.Resource.LangSurveyTest.AssignmentSurveyTestCompleted);
                }
            }
        }

    }
}
