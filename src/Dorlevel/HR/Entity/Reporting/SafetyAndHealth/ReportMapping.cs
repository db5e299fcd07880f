/*
 * Holds string constants naming reporting classes in the "type name, assembly name" form, built
 * from a shared prefix and suffix.
 */
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.HR.Entity.Reporting.Performance;

namespace Dorlevel.HR.Entity.Reporting.SafetyAndHealth
{
    public class ReportMapping
    {
        public const string REPORTING_PREFIX = "Dorlevel.HR.Reporting.";
        public const string REPORTING_SUFFIX = ",Dorlevel.HR.Reporting";
        public class SafetyAndHealth
        {
            /// <summary>
            /// Concatenates to
            /// "Dorlevel.HR.Reporting.SafetyAndHealth.EmployeeBasedReport,Dorlevel.HR.Reporting".
            /// </summary>
            public const string EmployeeBasedReport = REPORTING_PREFIX + "SafetyAndHealth.EmployeeBasedReport" + REPORTING_SUFFIX;
        }
    }
}
