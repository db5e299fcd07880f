using System;
using System.Collections.Generic;
using System.Text;

namespace Dorlevel.HR.Lib.Exception
{
    public static class ExceptionExtensions
    {
        public static string ToDetailedString(this System.Exception ex)
        {
            var sb = new StringBuilder();

            sb.AppendLine(ex.Message);
            sb.AppendLine(ex.StackTrace);
            sb.AppendLine();

            // Inner exceptions are written outermost first, and each block ends with a blank line.
            var innerExceptions = ex.GetInnerExceptions();
            foreach (var innerEx in innerExceptions)
            {
                sb.AppendLine(innerEx.Message);
                sb.AppendLine(innerEx.StackTrace);
                sb.AppendLine();
            }

            return sb.ToString();
        }

        public static List<System.Exception> GetInnerExceptions(this System.Exception ex)
        {
            var exceptions = new List<System.Exception>();

            // Follows only the InnerException chain and returns an empty list when there is none.
            // A null ex throws here.
            while (ex.InnerException != null)
            {
                exceptions.Add(ex.InnerException);
                ex = ex.InnerException;
            }

            return exceptions;
        }
    }
}
