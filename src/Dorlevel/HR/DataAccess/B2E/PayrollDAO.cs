using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DataAccess.B2E
{
    public class PayrollDAO
    {
        /// <summary>
        /// Verilen şirkete ait tasarım ID'sini çeker.
        /// </summary>
        /// <returns>Design ID döndürür.</returns>
        public static int GetDesignId(string company)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("FindDesignId");
                var result = query.SetString("Company", company).List();

                // A missing or empty result throws. When several rows match, only the first is
                // used.
                if (result.NotAssigned() || result.Assigned() && result.Count == 0)
                    throw new Exception(string.Format("You must define a design for {0}", company));

                return Convert.ToInt32(result[0]);
            }
        }

        public static IList<Object[]> GetPayrollPeriods(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                // Periods are compared as month counts (Year*12+Month), so only periods up to the
                // company's current payroll month are listed. For example, 2023/11 gives 24287 and
                // a company payroll month of 2024/1 gives 24289, so that period is included. Rows
                // come newest first.
                string hql = string.Format(
                @"select distinct                                    
                                    period.Year,
                                    period.Month,
                                    period.RegistrationNumber,
                                    period.CompanyCode                                    
                                  from PayrollPeriodsEntity period join period.Company company
                                  where (period.EmployeeId)  = {0} and
                                        (((period.Year*12)+period.Month) <= ((company.PayrollYear*12)+company.PayrollMonth))
                                  order by period.Year desc, period.Month desc", employeeId.ToString());


                IList<Object[]> payrollInfo = p.CreateQuery(hql).List<Object[]>();
                foreach (var payroll in payrollInfo)
                {
                    // RegistrationNumber and CompanyCode are overwritten in the returned rows with
                    // the output of Lib.Encryption.GetAes.
                    payroll[2] = Lib.Encryption.GetAes(payroll[2].ToString(), true);
                    payroll[3] = Lib.Encryption.GetAes(payroll[3].ToString(), true);
                }
                return payrollInfo;
            }
        }

        public static System.Collections.Generic.Dictionary<string, string> GetWebReportDesingList(string company)
        {
            using (NPersister p = new NPersister())
            {
                var list = p.GetNamedQuery("FetchWebReportDesingList").SetParameter<string>("Company", company).List<object[]>();
                var dic = new Dictionary<string, string>();
                // The placeholder entry goes in first. Dictionary.Add throws if a query row
                // repeats an existing key, including the placeholder's key.
                dic.Add("", Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee._Get_ComboBox_Item__SelectEmpty));
                foreach (var item in list)
                {
                    dic.Add(item[0].ToString(), item[1].ToString());
                }

                return dic;
            }
        }
    }
}
