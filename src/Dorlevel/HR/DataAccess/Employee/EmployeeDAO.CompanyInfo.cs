using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess.Result;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.Framework.Core;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess.Masters;
using Dorlevel.Framework.Utils.Extensions;
using System.Web;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.Framework.Core.DataAccess.Reports;
using System.Collections;
using Dorlevel.Framework.Utils;
using System.Data;
using Dorlevel.Framework.Persister.Database.Provider;

namespace Dorlevel.HR.DataAccess.Employee
{
    public partial class EmployeeDAO
    {
        /// <summary>
        /// Şirket kodundan ilgili işletmenin adını bulma
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public static string GetGroupCompanyName(int entityId)
        {
            using (var persister = new NPersister())
            {
                using (NDbDataAdapter dap = persister.CreateDbDataAdapter())
                {
                    string sql = " SELECT * FROM SIRKETISLETMELER WHERE ISLETME_KODU='" + entityId + "'";
                    dap.SelectCommand.CommandText = sql;
                    DataTable dtbl = dap.LoadTable();
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        return dr[1].ToString();
                    }
                    return ("");
                }
            }
        }
        
       
        public static PageOf<EmployeeGeneralEntity> GetBasicEmpInfoByName(string text, bool searchPassive, IList<NOrder> sortingList = null, int page = 1, int pageSize = 10)
        {
            using (var persister = new NPersister())
            {
                Disjunction searchNameSurname = Restrictions.Disjunction();

                if (text.Assigned())
                {
                    searchNameSurname.Add(Restrictions.Like("Name", text, MatchMode.Anywhere));
                    searchNameSurname.Add(Restrictions.Like("Surname", text, MatchMode.Anywhere));
                    searchNameSurname.Add(Restrictions.Like("NameSurname", text, MatchMode.Anywhere));
                }
                EmployeeEntity entity = null;

                IQueryOver<EmployeeGeneralEntity, EmployeeGeneralEntity> list = persister.QueryOver<EmployeeGeneralEntity>().SelectList(builder => builder
                .Select(f => f.Name).WithAlias(() => entity.Name)
                .Select(f => f.Surname).WithAlias(() => entity.Surname)
                .Select(f => f.FirstSurname).WithAlias(() => entity.FirstSurname)
                .Select(f => f.Appellation).WithAlias(() => entity.Appellation)
                .Select(f => f.InsuranceNumber).WithAlias(() => entity.InsuranceNumber)
                .Select(f => f.EmployeeCode).WithAlias(() => entity.EmployeeCode)
                .Select(f => f.EmployeeId).WithAlias(() => entity.EmployeeId)
                .Select(f => f.Company).WithAlias(() => entity.Company)
                .Select(f => f.RegistrationNumber).WithAlias(() => entity.RegistrationNumber)
                ).TransformUsing(Transformers.AliasToBean<EmployeeGeneralEntity>());

                AbstractCriterion or = Restrictions.Or(
                Restrictions.Eq("Active", "E"),
                Restrictions.IsNull("Active"));

                list.OrderBy(i => i.Name);
                //eğer pasifler gelmesin ise
                if (!searchPassive)
                {
                    list.And(or);

                }

                if (text != null && text != "")
                {
                    list.Where(searchNameSurname);
                }


                sortingList = new List<NOrder>()
				{
					new NOrder("Name", NOrderDir.Asc)
				};
              
               


                list.OrderAll(sortingList);

                return list.PageOf(page, pageSize);
            }
        }

        public static int? GetPayrollCompaniesCountLogo(int employeeId)
        {
            using (var persister = new NPersister())
            {
                using (NDbDataAdapter dap = persister.CreateDbDataAdapter())
                {
                    string sql = " SELECT BS.* FROM BORDROSIRKETLER BS ";
                    sql += "  WHERE BS.OZLUKID =  " + employeeId;
                    sql += "  AND BS.AKTIFSIR IN ('A','K') ";
                    sql += "  ORDER BY BS.GIRISTAR DESC ";
                    dap.SelectCommand.CommandText = sql;

                    DataTable dt = dap.LoadTable();

                    List<CodeNameEntity> codeNames = new List<CodeNameEntity>();

                    if (dt.Rows.Count > 0)
                        return dt.Rows.Count;
                    else
                        return null;
                }
            }
        }

        public static int GetActiveEmployeeCount()
        {
            using (var persister = new NPersister())
            {

                return (int) persister.GetNamedQuery("GetActiveEmployeeCount").UniqueResult();
            }
        }

        public static string GetWorkEmail(int supervisorCode)
        {
            using (var persister = new NPersister())
            {
                try
                {
                    IQuery qEmpCommunication = persister.GetNamedQuery("GetEmployeeWorkMail").SetInt32("employeeId", supervisorCode);
                    qEmpCommunication.SetResultTransformer(Transformers.AliasToBean<EmployeeCommunicationEntity>());
                    var queryResult = qEmpCommunication.List<EmployeeCommunicationEntity>();
                    return queryResult.Count > 0 ? queryResult[0].WorkEmail : null;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
    }
}
