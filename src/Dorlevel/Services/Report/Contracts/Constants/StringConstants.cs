/*
 * Shared string constants: two setting key names and a date-time format.
 */
namespace Dorlevel.Services.Report.Contracts.Constants
{
    public static class StringConstants
    {
        public const string ReportServiceAddrKey = "ReportServiceAddr"; 
        public const string DorlevelDBConnectionString ="DorlevelDBConnectionString";
        /// <summary>
        /// Day first, with a 24-hour clock.
        /// </summary>
        public const string DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
    }
}
