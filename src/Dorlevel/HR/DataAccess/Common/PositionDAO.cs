using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DataAccess.Common
{
    /// <summary>
    /// Position Data Access Object
    /// </summary>
    public class PositionDAO
    {
        /// <summary>
        /// Delete all position by code
        /// </summary>
        public static void DeleteAllTra(string code)
        {
            using (NPersister p = new NPersister())
            {
                // Competence rows for the position are removed first, so none is left pointing at
                // a deleted position code.
                var list = p.QueryOver<PositionCompetenceEntity>().Where(c => c.PositionCode == code).List().ToList();
                p.DeleteAll(list);
                var entity = BaseDAO.Get<PositionEntity>(code);
                BaseDAO.Delete(entity);
                p.Commit();
            }
        }

        public static List<PositionCompetenceEntity> GetCompetencesByQualityGroup(string positionCode,string qualityGroupCode)
        {
            using (NPersister p = new NPersister())
            {
                // The named query's column aliases must match PositionCompetenceEntity property
                // names for AliasToBean to fill them.
                IQuery qry = p.GetNamedQuery("GetCompetenceByPositionCode");
                qry.SetParameter("PositionCode", positionCode);
                qry.SetParameter("QualityGroup", qualityGroupCode);
                qry.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<PositionCompetenceEntity>());
                IList lst = qry.List();
                // The untyped result is copied into a typed list; no rows give an empty list, not
                // null.
                List<PositionCompetenceEntity> actionList = new List<PositionCompetenceEntity>();
                foreach (var item in lst)
                {
                    actionList.Add((PositionCompetenceEntity)item);
                }
                return actionList;
            }
        }

        public static List<EmployeeCompetenceEntity> GetEmployeeCompetencesByQualityGroup(int employeeId, int qualityId)
        {
            using (NPersister p = new NPersister())
            {
                IQuery qry = p.GetNamedQuery("GetCompetenceByEmployeeCode");
                qry.SetParameter("EmployeeId", employeeId);
                qry.SetParameter("QualityId", qualityId);
                // The aliases of GetCompetenceByEmployeeCode must match EmployeeCompetenceEntity
                // property names for AliasToBean to fill them.
                qry.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<EmployeeCompetenceEntity>());
                IList lst = qry.List();
                List<EmployeeCompetenceEntity> actionList = new List<EmployeeCompetenceEntity>();
                foreach (var item in lst)
                {
                    actionList.Add((EmployeeCompetenceEntity)item);
                }
                return actionList;
            }
        }
    }
}
