using System;

namespace Dorlevel.HR.Lib.Integration
{
    /// <summary>
    /// Thrown when no payroll period is defined for a date (e.g. a realized advance whose date falls in no period).
    /// </summary>
    [Serializable]
    public class PeriodException : System.Exception
    {
        public PeriodException(string message) : base(message)
        {
        }
    }
}
