using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using System;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Entity.Common;

namespace Dorlevel.Framework.SharedViews.Model
{
    /// <summary>
    /// Job view model. Each Display property is worked out from its raw value on every read, so
    /// changing the raw value changes the shown text at once.
    /// </summary>
    public class AjmModel
    {
        [NDisplayName(LangCommon.Completed)]
        public virtual YesNoEnum Completed { get; set; }

        /// <summary>
        /// Carries the same display name as Completed. The text is translated on each read and
        /// never stored.
        /// </summary>
        [NDisplayName(LangCommon.Completed)]
        public virtual string CompletedDisplay
        {
            get { return NLanguageResource.Translate(Completed); }
        }
        [NDisplayName(LangCommon.ExpireDate)]
        public DateTime? ExpireDateTime { get; set; }
        public int Id { get; set; }
        [NDisplayName(LangCommon.LastExecDate)]
        public DateTime? LastExecDateTime { get; set; }
        [NDisplayName(LangCommon.StartDate)]
        public DateTime? StartDateTime { get; set; }
        [NDisplayName(LangCommon.Status)]
        public NAjmJobStatus Status { get; set; }

        [NDisplayName(LangCommon.Status)]
        public virtual string StatusDisplay
        {
            get
            {
                // Queued is shown with the OnWait text and None with Idle, so label keys do not
                // match enum names one to one.
                switch (Status)
                {
                    case NAjmJobStatus.Queued:
                        return NLanguageResource.Translate(LangCommon.OnWait); 
                    case NAjmJobStatus.Executing:
                        return NLanguageResource.Translate(LangCommon.Executing);
                    case NAjmJobStatus.Success:
                        return NLanguageResource.Translate(LangCommon.Success);
                    case NAjmJobStatus.Error:
                        return NLanguageResource.Translate(LangCommon.Error);
                    case NAjmJobStatus.Aborted:
                        return NLanguageResource.Translate(LangCommon.Aborted);
                    case NAjmJobStatus.None:
                        return NLanguageResource.Translate(LangCommon.Idle);
                    // Any status not listed here renders as an empty string instead of throwing.
                    default:
                        return string.Empty; 
                }
            }
        }
        public NAjmTaskInfo TaskInfo { get; set; }
        public int? UserId { get; set; }
        [NDisplayName(LangCommon.Type)]
        public NAjmTaskSettingsBase.ExecType ExecType { get; set; }
        [NDisplayName(LangCommon.Type)]
        public virtual string ExecTypeDisplay
        {
            get
            {
                switch (ExecType)
                {
                    case NAjmTaskSettingsBase.ExecType.Once:
                        return NLanguageResource.Translate(LangCommon.JustOnce);
                    case NAjmTaskSettingsBase.ExecType.Periodic:
                        return NLanguageResource.Translate(LangCommon.Periodic);
                    case NAjmTaskSettingsBase.ExecType.Monthly:
                        return NLanguageResource.Translate(LangCommon.Monthly);
                    case NAjmTaskSettingsBase.ExecType.Cron:
                        // Cron jobs are labelled with the ComplicatedIterative text.
                        return NLanguageResource.Translate(LangCommon.ComplicatedIterative);
                    // Execution types not listed here render as an empty string.
                    default:
                        return string.Empty;
                }
            }
        }
        [NDisplayName(LangCommon.MisfireInstruction)]
        public NAjmTaskSettingsBase.MisFireInstruction Misfire { get; set; }
        public NAjmTaskSettingsMonthly Montly { get; set; }
        [NDisplayName(LangCommon.DateType)]
        public NAjmTaskSettingsMonthly.DateType DateType { get; set; }
    }
}
