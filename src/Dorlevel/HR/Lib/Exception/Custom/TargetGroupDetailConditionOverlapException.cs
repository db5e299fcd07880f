using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Lib.Exception.Custom
{
    public class TargetGroupDetailConditionOverlapException : System.Exception
    {
        /// <summary>
        /// The default text comes from LangPerformance and is looked up at construction. Pass a
        /// message to skip that lookup.
        /// </summary>
        public TargetGroupDetailConditionOverlapException()
            : base(NLanguageResource.Translate(LangPerformance.HedefGrubuDegerlendirmeFormuOlusturmaAyniVeyaOverlapDeger))
        {
        }

        public TargetGroupDetailConditionOverlapException(string message)
            : base(message)
        {
        }

        public TargetGroupDetailConditionOverlapException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
