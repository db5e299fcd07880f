using Dorlevel.Common.Products.Erp.DataAccess;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Provider;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Schema;
using Dorlevel.Framework.Core.Lib;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Context;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Persister.Importer.RCFR;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Utils.Converter;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Integration;
using Dorlevel.HR.DataAccess.LMS;
using Dorlevel.HR.DTO.Management;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Development;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using CommonProducts = Dorlevel.Common.Products;

namespace Dorlevel.HR.DataAccess.Employee
{
    public partial class EmployeeDAO
    {
        public static PageOf<EmployeeSearchEntity> EmployeeSearch(string keyword, bool searchPassive, bool searchNotWorking, int page, int pageSize, IList<NOrder> sortingList = null)
        {
            using (NPersister p = new NPersister())
            {
                Junction junction = GetEmployeeCriteria(keyword);
                AbstractCriterion companyCriterion = Restrictions.Or(Restrictions.Eq("EntityActive", CompanyStatusTypeEnum.Active),
                                                               Restrictions.Eq("EntityActive", CompanyStatusTypeEnum.Passive));
                AbstractCriterion empActiveCriterion = Restrictions.Or(Restrictions.Eq("EmployeeActive", YesNoEnum.Yes), Restrictions.IsNull("EmployeeActive"));
                AbstractCriterion empPersonelActiveCriterion = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));
                EmployeeSearchEntity alias = null;

                IQueryOver<EmployeeSearchEntity, EmployeeSearchEntity> queryOver = p.QueryOver<EmployeeSearchEntity>().SelectList(l =>
                                                                                                l.Select(x => x.Id).WithAlias(() => alias.Id)
                                                                                                .Select(x => x.Photo).WithAlias(() => alias.Photo)
                                                                                                .Select(x => x.CardNumber).WithAlias(() => alias.CardNumber)
                                                                                                .Select(x => x.Name).WithAlias(() => alias.Name)
                                                                                                .Select(x => x.Surname).WithAlias(() => alias.Surname)
                                                                                                .Select(x => x.LongCode).WithAlias(() => alias.LongCode)
                                                                                                .Select(x => x.WhiteCollarOrBlueCollar).WithAlias(() => alias.WhiteCollarOrBlueCollar)
                                                                                                .Select(x => x.IdentityNumber).WithAlias(() => alias.IdentityNumber)
                                                                                                .Select(x => x.Active).WithAlias(() => alias.Active)
                                                                                                .Select(x => x.StartDate).WithAlias(() => alias.StartDate)
                                                                                                .Select(x => x.EndDate).WithAlias(() => alias.EndDate)
                                                                                                .Select(x => x.EntityId).WithAlias(() => alias.EntityId)
                                                                                                .Select(x => x.EntityName).WithAlias(() => alias.EntityName)
                                                                                                .Select(x => x.MailAddress).WithAlias(() => alias.MailAddress)
                                                                                                .Select(x => x.PhoneNumber).WithAlias(() => alias.PhoneNumber)
                                                                                                .Select(x => x.EmployeeMaritalStatus).WithAlias(() => alias.EmployeeMaritalStatus)
                                                                                                .Select(x => x.CareerEntryDate).WithAlias(() => alias.CareerEntryDate)
                    ).TransformUsing(Transformers.AliasToBean<EmployeeSearchEntity>());

                if (junction.Assigned())
                {
                    queryOver.Where(junction);
                }

                if (searchNotWorking)
                {
                    if (!searchPassive)
                    {
                        AbstractCriterion criterion = Restrictions.Or(Restrictions.And(empPersonelActiveCriterion, empActiveCriterion)
                                    , Restrictions.And(Restrictions.Eq("EmployeeActive", YesNoEnum.No)
                                                , Restrictions.Eq("Active", YesNoEnum.No)
                    ));
                        queryOver.And(criterion);
                    }
                }
                else
                {
                    if (searchPassive)
                    {
                        queryOver.And(empPersonelActiveCriterion);
                    }
                    else
                    {
                        queryOver.And(empActiveCriterion);
                        queryOver.And(empPersonelActiveCriterion);
                    }
                }
                queryOver.And(companyCriterion);
                queryOver.OrderAll(sortingList);
                return queryOver.PageOf<EmployeeSearchEntity>(page, pageSize);
            }
        }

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

        public static PageOf<EmployeeEntity> GetAllEmployees(string keyword, bool searchPassive = false, int page = 1, int pageSize = 10, IList<NOrder> list = null)
        {
            return SearchForAdmin(keyword, searchPassive, page, pageSize, list);
        }

        private static PageOf<EmployeeEntity> SearchForAdmin(string keyword, bool searchPassive, int page, int pageSize, IList<NOrder> sortingList = null)
        {
            using (NPersister p = new NPersister())
            {
                Junction junction = GetEmployeeCriteria(keyword);
                SimpleExpression empPersonelActiveCriterion = Restrictions.Eq("Active", YesNoEnum.Yes);
                EmployeeAllEntity alias = null;
                IQueryOver<EmployeeAllEntity, EmployeeAllEntity> criteria = p.QueryOver<EmployeeAllEntity>().SelectList(l =>
                                                                                                l.Select(x => x.Id).WithAlias(() => alias.Id)
                                                                                                .Select(x => x.Photo).WithAlias(() => alias.Photo)
                                                                                                .Select(x => x.CardNumber).WithAlias(() => alias.CardNumber)
                                                                                                .Select(x => x.Name).WithAlias(() => alias.Name)
                                                                                                .Select(x => x.Surname).WithAlias(() => alias.Surname)
                                                                                                .Select(x => x.LongCode).WithAlias(() => alias.LongCode)
                                                                                                .Select(x => x.WhiteCollarOrBlueCollar).WithAlias(() => alias.WhiteCollarOrBlueCollar)
                                                                                                .Select(x => x.IdentityNumber).WithAlias(() => alias.IdentityNumber)
                                                                                                .Select(x => x.Active).WithAlias(() => alias.Active)
                                                                                                .Select(x => x.IsWorked).WithAlias(() => alias.IsWorked)
                                                                                                .Select(x => x.StartDate).WithAlias(() => alias.StartDate)
                                                                                                .Select(x => x.EndDate).WithAlias(() => alias.EndDate)
                                                                                                .Select(x => x.EntityId).WithAlias(() => alias.EntityId)
                                                                                                .Select(x => x.EntityName).WithAlias(() => alias.EntityName)
                                                                                                .Select(x => x.MailAddress).WithAlias(() => alias.MailAddress)
                                                                                                .Select(x => x.PhoneNumber).WithAlias(() => alias.PhoneNumber)
                                                                                                .Select(x => x.EmployeeMaritalStatus).WithAlias(() => alias.EmployeeMaritalStatus)
                                                                                                .Select(x => x.CareerEntryDate).WithAlias(() => alias.CareerEntryDate)
                                                                                                ).TransformUsing(Transformers.AliasToBean<EmployeeAllEntity>());

                if (junction.Assigned())
                {
                    criteria.Where(junction);
                }

                if (!searchPassive)
                {
                    criteria.And(empPersonelActiveCriterion);
                }

                if (SettingsHelper.Instance.EntityBasedOrgSchema)
                {
                    SimpleExpression companyBasedCriterion = Restrictions.Eq("EntityId", LogonDetail.Current.CompanyId);
                    criteria.And(companyBasedCriterion);
                }

                criteria.OrderAll(sortingList);
                PageOf<EmployeeAllEntity> pageOfAllEmployee = criteria.PageOf<EmployeeAllEntity>(page, pageSize);

                PageOf<EmployeeEntity> result = new PageOf<EmployeeEntity>
                {
                    Total = pageOfAllEmployee.Total,
                    PageNumber = page,
                    PageSize = pageSize,
                    PageOfResults = new List<EmployeeEntity>()
                };

                foreach (EmployeeAllEntity eae in pageOfAllEmployee.PageOfResults)
                {
                    EmployeeEntity ee = (EmployeeEntity)MapperDAO.SimilarEntityMapper(eae, new EmployeeEntity());
                    result.PageOfResults.Add(ee);
                }

                return result;
            }
        }

        public static PageOf<EmployeeNameEntity> GetEmployeeName(string keyword)
        {
            using (NPersister p = new NPersister())
            {
                EmployeeNameEntity alias = null;
                Junction junction = null;

                if (keyword.Assigned())
                {
                    junction = (Junction)Restrictions.Disjunction()
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere));
                }

                IQueryOver<EmployeeNameEntity, EmployeeNameEntity> criteria = p.QueryOver<EmployeeNameEntity>().SelectList(l =>
                                                                                                l.Select(x => x.Id).WithAlias(() => alias.Id)
                                                                                                .Select(x => x.Name).WithAlias(() => alias.Name)).TransformUsing(Transformers.AliasToBean<EmployeeNameEntity>());

                if (junction.Assigned())
                {
                    criteria.Where(junction);
                }

                return criteria.PageOf<EmployeeNameEntity>(1, 10);
            }
        }

        public static PageOf<EmployeeSurnameEntity> GetEmployeeSurname(string keyword)
        {
            using (NPersister p = new NPersister())
            {
                EmployeeSurnameEntity alias = null;
                Junction junction = null;

                if (keyword.Assigned())
                {
                    junction = (Junction)Restrictions.Disjunction()
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere));
                }

                IQueryOver<EmployeeSurnameEntity, EmployeeSurnameEntity> criteria = p.QueryOver<EmployeeSurnameEntity>().SelectList(l =>
                                                                                                l.Select(x => x.Id).WithAlias(() => alias.Id)
                                                                                                .Select(x => x.Name).WithAlias(() => alias.Name)).TransformUsing(Transformers.AliasToBean<EmployeeSurnameEntity>());

                if (junction.Assigned())
                {
                    criteria.Where(junction);
                }
                return criteria.PageOf<EmployeeSurnameEntity>(1, 10);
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

            if (!GroupId.HasValue)
            {
                return new List<CodeNameEntity>();
            }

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
