using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// N means do not repeat and E repeat. Values are character codes 78 and 69.
    /// </summary>
    public class NEnumEventReminder : NEnumStringType<EventReminderEnum>
    {
    }

    /// <summary>
    /// Olay Hatırlatma
    /// </summary>
    public enum EventReminderEnum
    {
        /// <summary>
        /// Tekrar Etmesin
        /// </summary>
        [Description("11877", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Dontrepeat)]
        N = 'N',
        /// <summary>
        /// Tekrar Etsin
        /// </summary>
        [Description("10788", typeof(LangResource))]
        [HRDisplayName(LangResource.DoesNotWhatIDo)]
        E = 'E'
    }
}
