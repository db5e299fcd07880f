/*
 * Turns an exception chain into one message by keeping the innermost non-empty message, then
 * replaces a known same-date leave error text with a translated resource string.
 */
using Dorlevel.HR.Resource;
using System;
using static Dorlevel.Framework.Resource.NLanguageResource;

namespace Dorlevel.HR.Lib.Helpers.Absence
{
    public class AbsenceErrorHelper
    {
        public static string ConvertExceptionToErrorMessage(System.Exception ex)
        {
            string errorMessage = ex != null && !string.IsNullOrEmpty(ex.Message) ? ex.Message : string.Empty;
            // A null exception gives an empty string, and an inner exception with an empty message
            // keeps the outer text already found.
            while (ex != null && ex.InnerException != null)
            {
                ex = ex.InnerException;
                if (!string.IsNullOrEmpty(ex.Message))            
                    errorMessage = ex.Message;                
            }

            if (errorMessage.Contains("AYNI TARIHTE IZIN KAYDI MEVCUT") || errorMessage.Contains("AYNI TARIHTE SAATLIK IZIN KAYDI MEVCUT"))
                errorMessage = LangEmployee.DuplicateLeaveOnTheSameDate.Translate();

            return errorMessage;
        }
    }
}
