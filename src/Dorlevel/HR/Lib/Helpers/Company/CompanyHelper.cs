using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Lib.Helpers.Company
{
    public class CompanyHelper
    {
        public static string GetCompanyName()
        {
            string companyName = string.Empty;
            // Empty string when no logon is assigned. Otherwise the company id plus a fixed
            // suffix, e.g. 42 gives "42RCNIK".
            if (LogonDetail.Current.Assigned())
            {
                companyName = LogonDetail.Current.CompanyId.ToString() + "RCNIK";
            }
            return companyName;
        }

        /// <summary>
        /// Same suffix as above.
        /// </summary>
        public static string GetCompanyName(int entityId)
        {
            return entityId + "RCNIK";
        }
    }
}
