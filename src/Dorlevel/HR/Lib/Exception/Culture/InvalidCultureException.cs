using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Lib.Exception.Culture
{
    public class InvalidCultureException : System.Exception
    {
        /// <summary>
        /// The parameterless form reads its message through NLanguageResource when constructed, not
        /// when thrown or shown.
        /// </summary>
        public InvalidCultureException()
            : base(NLanguageResource.Translate(LangHRCommon.GecersizDilTanimlanmis))
        {
        }

        public InvalidCultureException(string message)
            : base(message)
        {
        }

        public InvalidCultureException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
