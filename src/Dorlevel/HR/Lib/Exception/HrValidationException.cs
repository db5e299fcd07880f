using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Lib.Exception
{
    /// <summary>
    /// Validation messages are kept in Exception.Data under "ValidationMessages", where
    /// ValidationMessages reads them back.
    /// </summary>
    public class HrValidationException : System.Exception
    {        
        public HrValidationException(string validationMessage)
        {
            Data.Add("ValidationMessages", new List<string> { validationMessage });
        }

        public HrValidationException(List<string> validationMessages)
        {
            // The caller's list is stored by reference, so later changes to it appear in
            // ValidationMessages.
            Data.Add("ValidationMessages", validationMessages);
        }

        public List<string> ValidationMessages
        {
            get
            {
                return (List<string>)(Data["ValidationMessages"]);
            }
        }
    }
}
