using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Lib.Exception.Custom
{
    public class ApiEmployeeEmailNotDefinedException : System.Exception
    {
        /// <summary>
        /// With no arguments, the message comes from the LangHRCommon resource and is looked up
        /// once, at construction.
        /// </summary>
        public ApiEmployeeEmailNotDefinedException()
            : base(NLanguageResource.Translate(LangHRCommon.PersonelMailAdresiTanimliDegil))
        {
        }

        /// <summary>
        /// A message passed here is used as given and skips the resource lookup.
        /// </summary>
        public ApiEmployeeEmailNotDefinedException(string message)
            : base(message)
        {
        }

        public ApiEmployeeEmailNotDefinedException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
