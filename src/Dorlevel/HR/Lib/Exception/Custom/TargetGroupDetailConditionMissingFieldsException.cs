using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Lib.Exception.Custom
{
    public class TargetGroupDetailConditionMissingFieldsException : System.Exception
    {
        /// <summary>
        /// Unlike the culture and email exceptions, this default text comes from LangPerformance.
        /// It is looked up when the exception is constructed.
        /// </summary>
        public TargetGroupDetailConditionMissingFieldsException()
            : base(NLanguageResource.Translate(LangPerformance.HedefGrubuDegerlendirmeFormuOlusturmaEksikBilgi))
        {
        }

        public TargetGroupDetailConditionMissingFieldsException(string message)
            : base(message)
        {
        }

        public TargetGroupDetailConditionMissingFieldsException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
