using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Entity;
using NHibernate;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate.Transform;
using Dorlevel.HR.Entity;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Employee
{
    public partial class EmployeeDAO
    {

        public static PageOf<EmployeeEntity> SearchUnassigned(string keyword, bool searchPassive, int page, int pageSize, IList<NOrder> sortingList = null)
        {
            using (NPersister persister = new NPersister())
            {

                Junction j = GetEmployeeCriteria(keyword);

                NHibernate.Criterion.ICriterion subJ1 = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));
                NHibernate.Criterion.ICriterion subJ2 = Restrictions.Not(Restrictions.Eq("PositionCode", string.Empty));

                EmployeeEntity entity = null;

                IQueryOver<EmployeeEntity, EmployeeEntity> qry = persister.QueryOver<EmployeeEntity>()
                   .SelectList(x => AliasProjections<EmployeeEntity>(x))
                   .TransformUsing(Transformers.AliasToBean<EmployeeEntity>());


                if (j.Assigned())
                {
                    qry.Where(j);
                }

                if (!searchPassive)
                {
                    qry.And(subJ1);
                }

                qry.And(subJ2);
                qry.OrderAll(sortingList);
                return qry.PageOf<EmployeeEntity>(page, pageSize);
            }
        }

        public static HR.Entity.Payroll.PayrollLastCompanyEntity GetPayrollLastCompany(int employeeId)
        {
            HR.Entity.Payroll.PayrollLastCompanyEntity last = BaseDAO.GetByExpression<HR.Entity.Payroll.PayrollLastCompanyEntity>(p => p.EmployeeId == employeeId).FirstOrDefault();
            return last;
        }

        public static int GetEmployeeTotalEmploymentTime(int employeeId)
        {
            int result = -1;
            using (NPersister persister = new NPersister())
            {
                IQuery qry = persister.GetNamedQuery("GetTotalEmploymentTime");
                var tmp = qry.SetInt32("ozluk", employeeId).List();
                result = tmp.Count;
            }

            return result;
        }

        public static string GetMaxEmployeeCode()
        {
            int result = 0;
            using (NPersister persister = new NPersister())
            {
                IQuery qry = persister.GetNamedQuery("GetMaxEmployeeCode");

                var tmp = qry.List();
                if (tmp.Count > 0) {
                    result = tmp[0].ToInt();
                }
            }

            return result.ToString();
        }

        public static IList<EmployeeEntity> GetEmployeeByFilter(int? employeeCode, string departmentCode, string unitCode, string positionCode, string sectionCode)
        {

            NHibernate.Criterion.Conjunction conj = Restrictions.Conjunction();
            if (employeeCode > 0 && employeeCode.HasValue)
            {
                conj.Add(Restrictions.Eq("EmployeeCode", employeeCode));
            }
            if (departmentCode != null)
            {
                conj.Add(Restrictions.Eq("DepartmentCode", departmentCode));
            }

            if (unitCode != null)
            {
                conj.Add(Restrictions.Eq("UnitCode", unitCode));
            }

            if (positionCode != null)
            {
                conj.Add(Restrictions.Eq("PositionCode", positionCode));
            }

            if (sectionCode != null)
            {
                conj.Add(Restrictions.Eq("SectionCode", sectionCode));
            }

            IList<EmployeeEntity> list = BaseDAO.GetEntitiesByCriteria<EmployeeEntity>(conj).OrderBy(m => m.EmployeeCode).ToList();

            return list;
        }

        public static void AddAllCkeckListItemsToEmployee(int employeeId, int EntityId)
        {
            using (NPersister persister = new NPersister())
            {
                IList<CheckListTypeEntity> checkListTypes = BaseDAO.GetByExpression<CheckListTypeEntity>(i => i.AddOnNewEmployee == YesNoEnum.Yes);
                foreach (var type in checkListTypes)
                {
                    System.Linq.Expressions.Expression<Func<CheckListEntity, bool>> expItem = i => i.EntityId == EntityId && i.ItemTypeCode == Convert.ToInt32(type.Code);
                    var items = BaseDAO.GetByExpression(expItem);

                    foreach (var item in items)
                    {
                        System.Linq.Expressions.Expression<Func<EmployeeCheckListEntity, bool>> exp = i => i.EmployeeId == employeeId && i.ItemCode == Convert.ToInt32(item.Code);
                        int resultCount = BaseDAO.GetByExpression(exp).Count();

                        if (resultCount == 0)
                        {
                            EmployeeCheckListEntity emp = new EmployeeCheckListEntity();
                            emp.EmployeeId = employeeId;
                            emp.ItemCode = Convert.ToInt32(item.Code);
                            emp.ItemSituation = Dorlevel.HR.Entity.Enums.Employee.ExistOrNotExistEnum.Absent;
                            emp.DebitTemplateCode = item.DebitTemplateCode;

                            persister.Save(emp);
                        }
                    }
                }
                persister.Commit();

            }
        }

        public static PageOf<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameEntity> GetByNameSurname(string text)
        {
            using (NPersister persister = new NPersister())
            {
                Disjunction ses = Restrictions.Disjunction();
                if (text.Assigned())
                {
                    ses.Add(Restrictions.Like("Name", text, MatchMode.Anywhere));
                    ses.Add(Restrictions.Like("Surname", text, MatchMode.Anywhere));
                }

                EmployeeNameSurnameEntity entity = null;
                var qry = persister.QueryOver<EmployeeNameSurnameEntity>()
                   .SelectList(x => AliasProjections<EmployeeNameSurnameEntity>(x))
                   .TransformUsing(Transformers.AliasToBean<EmployeeNameSurnameEntity>());
                if (!(text == null || text == ""))
                {
                    qry = qry.Where(ses).OrderBy(j => j.Name).Asc;
                }
                else
                {
                    qry = qry.OrderBy(j => j.Name).Asc;
                }
                PageOf<EmployeeNameSurnameEntity> list =qry.PageOf<EmployeeNameSurnameEntity>(1, 10);
                    return list;
            }
        }

        public static PageOf<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameActiveEntity> GetByNameSurnameActive(string text)
        {
            using (NPersister persister = new NPersister())
            {
                Disjunction ses = Restrictions.Disjunction();
                if (text.Assigned())
                {
                    ses.Add(Restrictions.Like("Name", text, MatchMode.Anywhere));
                    ses.Add(Restrictions.Like("Surname", text, MatchMode.Anywhere));
                    ses.Add(Restrictions.Like("NameSurname", text, MatchMode.Anywhere));
                }

                NHibernate.Criterion.ICriterion subJ1 = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));
             

                EmployeeNameSurnameActiveEntity entity = null;
                var qry = persister.QueryOver<EmployeeNameSurnameActiveEntity>()
                   .SelectList(x => AliasProjections<EmployeeNameSurnameActiveEntity>(x))
                   .TransformUsing(Transformers.AliasToBean<EmployeeNameSurnameActiveEntity>());
                if (!(text == null || text == ""))
                {
                    qry = qry.Where(ses).OrderBy(j => j.Name).Asc;
                }
                else
                {
                    qry = qry.OrderBy(j => j.Name).Asc;
                }
                qry.And(subJ1);
                PageOf<EmployeeNameSurnameActiveEntity> list = qry.PageOf<EmployeeNameSurnameActiveEntity>(1, 10);
                return list;
            }
        }

        public static PageOf<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameEntity> GetPageByNameSurname(string keyword, int page, int pagesize, IList<NOrder> sortingList)
        {
            using (NPersister persister = new NPersister())
            {
                Disjunction ses = Restrictions.Disjunction();
                if (keyword.Assigned())
                {
                    ses.Add(Restrictions.Like("Name", keyword, MatchMode.Anywhere));
                    ses.Add(Restrictions.Like("Surname", keyword, MatchMode.Anywhere));
                }

                EmployeeNameSurnameEntity entity = null;
                var qry = persister.QueryOver<EmployeeNameSurnameEntity>()
                   .SelectList(x => AliasProjections<EmployeeNameSurnameEntity>(x))
                   .TransformUsing(Transformers.AliasToBean<EmployeeNameSurnameEntity>());

                if (!(keyword == null || keyword == ""))
                {
                    qry.Where(ses);
                }
                qry.OrderAll(sortingList);
                PageOf<EmployeeNameSurnameEntity> list = qry.PageOf<EmployeeNameSurnameEntity>(page, pagesize);
                return list;
            }
        }

        public static PageOf<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameActiveEntity> GetPageByNameSurnameActive(string keyword, bool searchPassive, int page, int pagesize, IList<NOrder> sortingList)
        {
            using (NPersister persister = new NPersister())
            {
                Disjunction ses = Restrictions.Disjunction();
                if (keyword.Assigned())
                {
                    ses.Add(Restrictions.Like("Name", keyword, MatchMode.Anywhere));
                    ses.Add(Restrictions.Like("Surname", keyword, MatchMode.Anywhere));
                   
                }

                NHibernate.Criterion.ICriterion subJ1 = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));
                EmployeeNameSurnameActiveEntity entity = null;
                var qry = persister.QueryOver<EmployeeNameSurnameActiveEntity>()
                   .SelectList(x => AliasProjections<EmployeeNameSurnameActiveEntity>(x))
                   .TransformUsing(Transformers.AliasToBean<EmployeeNameSurnameActiveEntity>());


                if (!(keyword == null || keyword == ""))
                {
                    qry.Where(ses);
                }
                if (!searchPassive)
                {
                    qry.And(subJ1);
                }
                qry.OrderAll(sortingList);
                PageOf<EmployeeNameSurnameActiveEntity> list = qry.PageOf<EmployeeNameSurnameActiveEntity>(page, pagesize);
                return list;
            }
        }
    }
}
