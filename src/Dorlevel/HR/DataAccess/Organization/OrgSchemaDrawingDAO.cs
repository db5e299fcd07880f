namespace Dorlevel.HR.DataAccess.Organization
{
    using System.Collections.Generic;
    using Framework.Persister;
    using HR.DTO.Organization;
    using NHibernate.Transform;

    /// <summary>
    ///  Provide some methods about Organization Schema Drawing operation
    /// </summary>
    public class OrgSchemaDrawingDAO
    {
        /// <summary>
        /// Gets the active organization.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>
        /// The list
        /// </returns>
        public static IEnumerable<OrgSchemaNodeDTO> GetActiveOrganization(int scenarioId)
        {
            // The persister is disposed when this block exits, so List must fetch every row before
            // returning; a lazily read sequence would outlive the session it reads from.
            using (var nh = new NPersister())
            {
                // AliasToBean sets each OrgSchemaNodeDTO property from the query column with the
                // same alias, so renaming a column alias or a DTO property breaks the mapping.
                return nh.GetNamedQuery("GetActiveOrganization")
                         .SetParameter("scenarioId", scenarioId)
                         .SetResultTransformer(Transformers.AliasToBean<OrgSchemaNodeDTO>())
                         .List<OrgSchemaNodeDTO>();
            }
        }

        /// <summary>
        /// Gets the passive organization.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>
        /// The list
        /// </returns>
        public static IEnumerable<OrgSchemaNodeDTO> GetPassiveOrganization(int scenarioId)
        {
            // This runs the passive-scenario named query; its column aliases must match the same
            // OrgSchemaNodeDTO properties as the active query.
            using (var nh = new NPersister())
            {
                return nh.GetNamedQuery("GetPassiveOrganization")
                         .SetParameter("scenarioId", scenarioId)
                         .SetResultTransformer(Transformers.AliasToBean<OrgSchemaNodeDTO>())
                         .List<OrgSchemaNodeDTO>();
            }
        }

        /// <summary>
      /// Gets the active organization for drawing grade order schema.
      /// </summary>
      /// <param name="scenarioId">The Scenario ID.</param>
      /// <returns>The list.</returns>
        public static IEnumerable<OrgSchemaNodeDTO> GetActiveOrganizationForDrawingGradeOrderedSchema(int scenarioId)
        {
            using (var nh = new NPersister())
            {
                // This is the grade-ordered variant; row order comes from the named query, and
                // List keeps that order.
                return nh.GetNamedQuery("GetActiveOrganizationForDrawingGradeOrderedSchema")
                    .SetParameter("scenarioId", scenarioId)
                    .SetResultTransformer(Transformers.AliasToBean<OrgSchemaNodeDTO>())
                    .List<OrgSchemaNodeDTO>();
            }
        }

        /// <summary>
        /// Gets the passive organization for drawing grade order schema.
        /// </summary>
        /// <param name="scenarioId">The Scenario ID.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<OrgSchemaNodeDTO> GetPassiveOrganizationForDrawingGradeOrderedSchema(int scenarioId)
        {
            using (var nh = new NPersister())
            {
                // This is the passive grade-ordered variant, with the same alias rule as above.
                return nh.GetNamedQuery("GetPassiveOrganizationForDrawingGradeOrderedSchema")
                    .SetParameter("scenarioId", scenarioId)
                    .SetResultTransformer(Transformers.AliasToBean<OrgSchemaNodeDTO>())
                    .List<OrgSchemaNodeDTO>();
            }
        }
    }
}
