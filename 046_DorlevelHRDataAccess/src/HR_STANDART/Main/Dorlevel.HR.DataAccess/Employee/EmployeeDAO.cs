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
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Employee;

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
                    string sql = " SELECT * FROM SIRKETISLETMELER WHERE ISLETME_KODU=" + entityId;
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

                    if (codeNames.Count > 0)
                        return codeNames.Count;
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
                    return queryResult[0].WorkEmail;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
    

        // the members of the listed second piece (046 Dorlevel.HR/HR/.../EmployeeDAO.cs) that callers need and that fit the built employee model
        public static PageOf<EmployeeEntity> GetEmployee(string keyword)
        {
            return Search(keyword, false, 1, 10);
        }

        public static PageOf<EmployeeEducationParticipantEntity> GetEmployeeEducationParticipant(string keyword)
        {
            return SearchEmployeeEducationParticipant(keyword, false, 1, 10);
        }

        public static PageOf<EmployeeEntity> GetSupervisors(string keyword)
        {
            return SearchSupervisor(keyword, false, 1, 10);
        }

        public static PageOf<EmployeeEntity> GetEmployeeByKeyword(string text, string parentValue)
        {
            using (NPersister p = new NPersister())
            {
                IQuery query = p.GetNamedQuery("GetEmployeeBySurveyTest");

                if (text.IsEmpty())
                {
                    query.SetParameter("Name", "%");
                }
                else
                {
                    query.SetParameter("Name", "%" + text.ToLower() + "%");
                }

                if (parentValue.IsEmpty())
                {
                    query.SetParameter("evaluationId", 0);
                }
                else
                {
                    query.SetParameter("evaluationId", Convert.ToInt32(parentValue));
                }

                query.SetResultTransformer(Transformers.AliasToBean<EmployeeEntity>());
                IList list = query.List();
                List<EmployeeEntity> entityList = new List<EmployeeEntity>();

                foreach (object obj in list)
                {
                    entityList.Add((EmployeeEntity)obj);
                }

                PageOf<EmployeeEntity> result = new PageOf<EmployeeEntity>
                {
                    PageNumber = 1,
                    PageSize = 10,
                    PageOfResults = entityList,
                    Total = entityList.Count
                };

                return result;
            }
        }

        public static IEnumerable<EmployeeEntity> GetActiveEmployees()
        {
            using (NPersister p = new NPersister())
            {
                ICriteria criteria = p.CreateCriteria<EmployeeEntity>()
                .Add(Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active")));

                IList<EmployeeEntity> employeeList = criteria.List<EmployeeEntity>();
                return employeeList;
            }
        }

        public static IList<HRBankBranchEntity> GetBankBranchs(string text, string bankCode)
        {
            if (text.Equals("%"))
            {
                text = string.Empty;
            }

            using (NPersister persister = new NPersister())
            {
                Disjunction sub = Restrictions.Disjunction();
                sub.Add(Restrictions.Like("Name", text + "%"));
                sub.Add(Restrictions.Like("Code", text + "%"));
                ProjectionList list = Projections.ProjectionList();
                list.Add(Projections.Property("Name"), "Name");
                list.Add(Projections.Property("Code"), "Code");
                IList<HRBankBranchEntity> bankBranchList = persister.CreateCriteria<HRBankBranchEntity>()
                    .SetProjection(list)
                    .Add(sub)
                    .SetResultTransformer(Transformers.AliasToBean<HRBankBranchEntity>())
                    .Add(Restrictions.Eq("BankCode", bankCode))
                    .SetMaxResults(10)
                    .List<HRBankBranchEntity>();

                return bankBranchList;
            }
        }

        public static byte[] GetPhoto(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                return (byte[])p.GetNamedQuery("GetPhoto").SetInt32("EmployeeId", employeeId).UniqueResult();
            }
        }

        public static void AddAllCkeckListToEmployee(int employeeId, int EntityId, IEnumerable<string> CheckListTypes = null)
        {
            using (var p = new NPersister())
            {
                foreach (var checkListCode in CheckListTypes ?? Enumerable.Empty<string>())
                {
                    if (checkListCode.Trim().ToLowerInvariant() != "false")
                    {
                        var checkList = BaseDAO.GetByExpression<CheckListEntity>(i => i.ItemTypeCode == Convert.ToInt32(checkListCode.Trim().ToLowerInvariant()));

                        foreach (CheckListEntity item in checkList)
                        {
                            int countEmployeeCheckListCriteria = BaseDAO.GetByExpression<EmployeeCheckListEntity>(i => i.EmployeeId == employeeId && i.ItemCode == Convert.ToInt32(item.Code)).Count;

                            if (countEmployeeCheckListCriteria == 0)
                            {
                                var empCheckList = new EmployeeCheckListEntity();
                                empCheckList.EmployeeId = employeeId;
                                empCheckList.ItemCode = Convert.ToInt32(item.Code);
                                empCheckList.ItemSituation = ExistOrNotExistEnum.Absent;
                                empCheckList.DebitTemplateCode = item.DebitTemplateCode;
                                p.Save(empCheckList);
                            }
                        }
                    }
                }
                p.Commit();
            }
        }

        public static List<CodeNameEntity> GetPayrollCompanies(int employeeId)
        {
            int? GroupId = MigraterDAO.GetGroupId(employeeId);

            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                {
                    string sqlQuery = " SELECT BS.* FROM BORDROSIRKETLER BS, BORDRO_OZLUK_AKTARIM BO ";
                    sqlQuery += "  WHERE BS.OZLUKID = BO.OZLUK_ID AND BO.GROUP_ID = " + GroupId;
                    sqlQuery += "  AND BS.AKTIFSIR IN ('A','K') ";
                    sqlQuery += "  ORDER BY BS.GIRISTAR DESC ";
                    da.SelectCommand.CommandText = sqlQuery;
                    DataTable dataTable = da.LoadTable(false);

                    List<CodeNameEntity> list = new List<CodeNameEntity>();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        list.Add(new CodeNameEntity
                        {
                            Code = dr[0].ToString() +
                                    dr[1].ToString() +
                                    dr[2].ToString(),
                            Name = "İş Yeri:" + dr[1].ToString() +
                                " Sicil No:" + dr[2].ToString() +
                                " Giriş Tarihi:" + Convert.ToDateTime(dr[3].ToString()).ToShortDateString() +
                                (dr[4].Assigned() ? " Çıkış Tarihi:" + Convert.ToDateTime(dr[4].ToString()).ToShortDateString() : "")
                        });
                    }
                    return list;
                }
            }
        }

        public static List<CodeNameEntity> GetPayrollCompaniesLogo(int employeeId)
        {
            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                {
                    string sqlQuery = " SELECT BS.* FROM BORDROSIRKETLER BS ";
                    sqlQuery += "  WHERE BS.OZLUKID =  " + employeeId;
                    sqlQuery += "  AND BS.AKTIFSIR IN ('A','K') ";
                    sqlQuery += "  ORDER BY BS.GIRISTAR DESC ";
                    da.SelectCommand.CommandText = sqlQuery;
                    DataTable dataTable = da.LoadTable(false);


                    List<CodeNameEntity> list = new List<CodeNameEntity>();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        list.Add(new CodeNameEntity
                        {
                            Code = dr[0].ToString() +
                                    dr[1].ToString() +
                                    dr[2].ToString(),
                            Name = "İş Yeri:" + dr[1].ToString() +
                                " Sicil No:" + dr[2].ToString() +
                                " Giriş Tarihi:" + Convert.ToDateTime(dr[3].ToString()).ToShortDateString() +
                                (dr[4].Assigned() ? " Çıkış Tarihi:" + Convert.ToDateTime(dr[4].ToString()).ToShortDateString() : "")
                        });
                    }
                    return list;
                }
            }
        }

        public static PageOf<EmployeeEntity> GetUnassignedEmployee(string keyword)
        {
            return SearchUnassigned(keyword, false, 1, 10);
        }
}
}
