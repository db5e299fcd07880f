/*
 * Looks up and lists education plan participants, and marks which employees in a list already
 * belong to a given plan. Search builds its keyword filter in GetCriteria and pages a projection
 * of employee code, name and code. isParticipantInPlan compares the caller's list with the
 * participant rows stored for one education code. The other methods read, delete or save single
 * rows.
 */
using System;
using System.Linq;
using NHibernate.Criterion;

using System.Collections.Generic;
using NHibernate.Criterion.Lambda;
using NHibernate.Linq;
using Dorlevel.HR.Entity.Education;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;

using Dorlevel.Framework.Persister;
using NHibernate.SqlCommand;
using Dorlevel.Framework.Persister.Utils;
using NHibernate;
using Dorlevel.HR.Entity.Location;
using Dorlevel.HR.Entity.Position;
using Dorlevel.Framework.Core.DataAccess.Criteria;

namespace Dorlevel.HR.DataAccess.Education
{
    public class EducationPlanParticipantDAO
    {
        /// <summary>
        /// Get an employee according to employee id
        /// </summary>
        /// <param name="employeeId">employee id</param>
        /// <param name="code">transaction code</param>
        public static EducationPlanParticipantEmployee getParticipant(int employeeId, String code)
        {
            using (NPersister np = new NPersister())
            {
                // Only the first match is returned, so other rows with the same employee and code
                // are ignored. A null or empty result gives null.
                var list = BaseDAO.GetByExpression<EducationPlanParticipantEmployee>(i => i.EmployeeCode == employeeId && i.Code == code);
                if (list != null && list.Count > 0)
                {
                    return list.First();
                }
                return null;
            }
        }

        public static void DeleteTransaction(EducationPlanParticipantEmployee entity)
        {
            using (NPersister p = new NPersister())
            {
                // Delete and Commit use the same persister, so the removal is committed before the
                // persister is disposed.
                p.Delete(entity);
                p.Commit();
            }
        }

        /// <summary>
        /// An item is marked by setting selectParticipant to true when its EmployeeCode matches a
        /// stored participant of EduCode. Unmatched items keep their previous value, because
        /// nothing is reset to false.
        /// </summary>
        public static void isParticipantInPlan(IList<EducationPlanParticipantEmployee> listPart, String EduCode)
        {
            IList<EducationPlanParticipantEntity> EduPlanPartList = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == EduCode);
           
            foreach (EducationPlanParticipantEmployee item in listPart)
            {
                foreach (EducationPlanParticipantEntity item1 in EduPlanPartList)
                {
                    // Stored rows with a null EmployeeCode never mark anything.
                    if ((item.EmployeeCode == item1.EmployeeCode) && (item1.EmployeeCode != null))
                    {
                        item.selectParticipant = true;
                    }
             
                }
            }
        }

        public static PageOf<EducationPlanParticipantEmployee> Search(string keyword, int page, int pageSize)
        {
            using (NPersister p = new NPersister())
            {
                var criteria = GetCriteria(keyword);
                EducationPlanParticipantEmployee entity = null;

                // Only EmployeeCode, Name and Code are projected into new beans by AliasToBean, so
                // the other properties of the returned entities stay at their defaults.
                var query = p.QueryOver<EducationPlanParticipantEmployee>().SelectList(list => list.Select(f => f.EmployeeCode).WithAlias(() => entity.EmployeeCode)
                        .Select(f => f.Name).WithAlias(() => entity.Name).Select(f=>f.Code).WithAlias(() => entity.Code))
                        .TransformUsing(Transformers.AliasToBean<EducationPlanParticipantEmployee>()).Where(criteria);
                return BaseDAO.PageOf<EducationPlanParticipantEmployee>(query, page, pageSize);
            }
        }

        private static Junction GetCriteria(string keyword)
        {
            Junction criteria = null;
            // By default a row matches when the keyword appears anywhere in Name, Code or
            // EmployeeCode.
            criteria = Restrictions.Disjunction().Add(
                       PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere))
                       .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Code"), keyword, NMatchMode.Anywhere))
                       .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("EmployeeCode"), keyword, NMatchMode.Anywhere));
            int spaceIndex = 0;
            spaceIndex = keyword.IndexOf(' ');
            // A space after at least two characters switches to a name-only search. "Ann Lee" has
            // its space at 3, so Name must contain both "Ann" and "Lee"; "A Lee" has its space at
            // 1 and keeps the default filter. Only the first space splits, so "Ann Mary Lee"
            // requires "Ann" and "Mary Lee". A null keyword throws at IndexOf.
            if (spaceIndex > 1)
            {
                string firstPart = keyword.Substring(0, spaceIndex);
                string lastPart = keyword.Substring(spaceIndex + 1);
                criteria = Restrictions.Conjunction()
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), firstPart, NMatchMode.Anywhere))
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), lastPart, NMatchMode.Anywhere));

            }

            return criteria;
        }

        #region Save - Update

        public static void Save(EducationPlanParticipantEntity e)
        {
            BaseDAO.Save(e);
        }

        #endregion
    }
}
