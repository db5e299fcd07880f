/*
 * Reads, writes and pages examination records through NHibernate, each static method opening its
 * own NPersister in a using block, with the write methods committing before it is disposed. The
 * class has no fields, so no state is shared between calls. Lookup by id falls back to an empty
 * entity, the paged query returns grouped rows with a total, a named query saves an examination
 * for a department and section, and an existence check matches on date, employee and definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SafetyAndHealth;
using NHibernate.Criterion;
using Dorlevel.Framework.Entity;
using NHibernate.Transform;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    public class ExaminationDAO
    {

        /// <summary>
        /// Returns the first entity whose ExaminationId equals id, or a new empty ExaminationEntity
        /// rather than null when none match.
        /// </summary>
        public static ExaminationEntity GetExaminationDetails(int id)
        {
            var result = new ExaminationEntity();
            using (var persister = new NPersister())
            {
                var query = persister.QueryOver<ExaminationEntity>().Where(c => c.ExaminationId == id);
                var list = query.List();
                if (list.Count > 0)
                    return list.First();
                else return result;
            }
        }


        public static void SaveExamination(ExaminationEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
        }

        public static void Delete(ExaminationEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }


        /// <summary>
        /// Pages examinations grouped by code, date, section and department, newest date first,
        /// with page counted from 1.
        /// </summary>
        public static PageOf<ExaminationEntity> GetEntitiesByGroup(NCriteria filter, int page = 1, int pageSize = 10)
        {
            PageOf<ExaminationEntity> result;
            IList<ExaminationEntity> list;
            using (var persister = new NPersister())
            {
                var crit = persister.CreateCriteria<ExaminationEntity>("c")
                    .CreateAlias("Summary", "s")
                    .AddOrder(Order.Desc("c.ExaminationDate"))
                    .AddOrder(Order.Asc("c.ExaminationCode"))
                    .AddOrder(Order.Asc("s.SectionCode"))
                    .AddOrder(Order.Asc("s.DepartmentCode"));


                // The filter is added before the count clone is taken, so the page and the total
                // see the same conditions.
                crit.WhereAllByAlias(filter, new System.Collections.Specialized.OrderedDictionary());
                // Only these four values are selected, so each result row stands for one distinct
                // group rather than one stored examination.
                crit.SetProjection(Projections.ProjectionList()
                                .Add(Projections.GroupProperty("c.ExaminationCode"))
                                .Add(Projections.GroupProperty("c.ExaminationDate"))
                                .Add(Projections.GroupProperty("s.SectionCode"))
                                .Add(Projections.GroupProperty("s.DepartmentCode"))
                );
                crit.SetResultTransformer(Transformers.AliasToBean<ExaminationEntity>());

                // Cloned before paging so the count covers every group, with orders dropped as
                // they do not change the count.
                var cntCri = CriteriaTransformer.Clone(crit);
                cntCri.ClearOrders();

                // With page 3 and pageSize 10, the first 20 rows are skipped and up to 10 are
                // returned.
                crit.SetMaxResults(pageSize)
                    .SetFirstResult((page - 1) * pageSize);

                crit.List();
                list = crit.List<ExaminationEntity>();

                result = new PageOf<ExaminationEntity>
                {
                    Total = cntCri.List().Count,
                    PageNumber = page,
                    PageOfResults = list
                };
            }

            return result;
        }

        /// <summary>
        /// Unlike SaveExamination, this does not save the entity itself; it passes its fields to a
        /// named query, and entity.Employee must not be null since its codes are read.
        /// </summary>
        public static void saveExamination(ExaminationEntity entity)
        {
            using (var persister = new NPersister())
            {
                string gorev=null;

                // White collar maps to "M", blue collar to "I", and any other value to an empty
                // string, sent as ISCITIPI.
                if(entity.EmployeeCollarType == EmployeeCollarTypeEnum.White)
                {
                    gorev = "M";
                }
                else if(entity.EmployeeCollarType == EmployeeCollarTypeEnum.Blue)
                {
                    gorev = "I";
                }
                else gorev = "";

                // UniqueResult runs the named query and its return value is not used; the commit
                // follows so the work is kept.
                persister.GetNamedQuery("saveExaminationGroup_SP")
                    .SetString("TETKIKTANIMID", entity.ExaminationDefinitionId.ToString())
                    .SetDateTime("TARIH", Convert.ToDateTime(entity.ExaminationDate)) 
                    .SetString("TETKIKEDENADSOYAD", entity.ExaminedBy) 
                    .SetString("ISCITIPI", gorev)                     
                    .SetString("DEPTCODES", entity.Employee.DepartmentCode)               
                    .SetString("SECTCODES", entity.Employee.SectionCode) 
                    .UniqueResult();
            
                    persister.Commit();
            }
        }


        /// <summary>
        /// True when at least one stored examination has the same date, employee code and
        /// definition id as the given one.
        /// </summary>
        public static bool IsThereExistExamination(ExaminationEntity examination)
        {
            IList<ExaminationEntity> ExaminationEntities = BaseDAO.GetByExpression<ExaminationEntity>(m => m.ExaminationDate == examination.ExaminationDate && m.EmployeeCode == examination.EmployeeCode && m.ExaminationDefinitionId == examination.ExaminationDefinitionId, 0);
            if (ExaminationEntities.Count > 0)
            { 
                return true;
            }
            return false;
        }
    }
}
