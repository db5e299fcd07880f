/*
 * Saves, loads, searches and deletes report designs and RDL report inputs for any entity type that
 * derives from NEntity and implements the matching interface. Each method that uses an NPersister
 * opens its own in a using block, so one call is one unit of work. The save methods choose insert
 * or update from the Id and an existence check. The search methods match the keyword anywhere in
 * text columns and return a page from BaseDAO.PageOf. GetReportDesign can also fill the design's
 * column list by parsing its view or SQL.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Utils.Text;
using Dorlevel.Reporting.Engine.Entity.Common;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Linq;
using QueryType = Dorlevel.Reporting.Engine.Entity.Common.QueryType;

namespace Dorlevel.Reporting.Engine.DataAccess
{
    public static class ReportingDAO
    {
        /// <summary>
        /// Save report design
        /// </summary>
        public static T SaveReportDesign<T>(T report) where T : NEntity, IReportDesign
        {
            using (var pr = new NPersister())
            {
                // Every selected column needs an Id before saving. A missing one gets the hash
                // code of a fresh GUID string, written as decimal text that can be negative, such
                // as "-1502837461".
                foreach (var item in report.ReportMetadata.SelectedColumns)
                {
                    if (string.IsNullOrEmpty(item.Id))
                        item.Id = Guid.NewGuid().ToString().GetHashCode().ToString();
                }

                // An Id of zero or less, or an Id with no stored row, is inserted. Otherwise the
                // persister is cleared and the passed object is updated. Both paths commit below
                // and return the caller's own instance.
                if (report.Id > 0 && BaseDAO.Exists<T>(report.Id))
                {
                    pr.Clear();
                    pr.UpdateObject(report);
                }
                else
                    pr.SaveObject(report);

                pr.Commit();

                return report;
            }
        }

        /// <summary>
        /// Get report design is standart report
        /// </summary>
        public static bool IsStandartReport<T>(long id) where T : NEntity, IReportDesign
        {
            using (var pr = new NPersister())
            {
                // Counts rows with this Id that are flagged as standard, so an unknown Id or a
                // non-standard report gives 0 and returns false.
                var count = Convert.ToInt64(pr.QueryOver<T>().Select(Projections.RowCount()).Where(r => r.IsStandartReport == true && r.Id == id).SingleOrDefault());
                return count > 0;
            }
        }

        /// <summary>
        /// Save report from RDL design 
        /// </summary>
        public static T SaveReportInput<T>(T report) where T : NEntity, IRDLReport
        {
            using (var pr = new NPersister())
            {
                // Design is cleared on the caller's object before saving, so it is not written
                // with the input and the returned instance has Design null.
                report.Design = null;

                if (report.Id > 0 && BaseDAO.Exists<T>(report.Id))
                {
                    pr.Clear();
                    pr.UpdateObject(report);
                }
                else
                    pr.SaveObject(report);

                pr.Commit();

                return report;
            }
        }

        /// <summary>
        /// Search report designs
        /// </summary>
        public static PageOf<T> SearchReportDesign<T>(string keyword) where T : NEntity, IReportDesign
        {
            using (var pr = new NPersister())
            {
                var xx = pr.QueryOver<T>()
                    .Where(Restrictions.Disjunction()
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<ReportDesign>(rr => rr.Name), keyword, NMatchMode.Anywhere))
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<ReportDesign>(rr => rr.Name), keyword, NMatchMode.Anywhere))
                        );
                // The page arguments are fixed at 1 and 10 here and in the other search methods,
                // so callers cannot ask for further results.
                return BaseDAO.PageOf<T>(xx, 1, 10);
            }
        }

        /// <summary>
        /// Get report
        /// </summary>
        public static T GetRDLReport<T>(long id) where T : NEntity, IRDLReport
        {
            return BaseDAO.Get<T>(id);
        }

        /// <summary>
        /// Get report design
        /// </summary>
        public static T GetReportDesign<T>(long id, bool columns = true) where T : NEntity, IReportDesign
        {
            var design = BaseDAO.Get<T>(id);

            // Columns are filled only when requested, the design exists and it has metadata. With
            // columns false the design is returned as loaded and no parsing is done.
            if (columns && design != null && design.ReportMetadata != null)
            {
                ParseResult source = null;

                // The View query type parses the named view. Any other query type is treated as
                // SQL text.
                if (design.ReportMetadata.QueryType == QueryType.View)
                {
                    source = ReportEngine.ReportManager.ParseCustomSource(design.ReportMetadata.View.Name);
                }
                else
                {
                    source = ReportEngine.ReportManager.ParseCustomSql(design.ReportMetadata.Sql.Text);
                }

                design.ReportMetadata.Columns = source.Columns;
            }

            return design;
        }

        /// <summary>
        /// Search report designs
        /// </summary>
        public static PageOf<T> SearchDesign<T>(string keyword) where T : NEntity, IReportDesign
        {
            using (var pr = new NPersister())
            {
                IQueryOver<T, T> xx;
                // entity is never assigned. It only names the target properties inside the
                // WithAlias lambdas, which are read as expressions and never run.
                T entity = default(T);

                // Matches Name or ReportDescription, then projects only Id, Name and
                // ReportDescription. AliasToBean builds new T objects with just those three set,
                // so the results are not full entities.
                xx = pr.QueryOver<T>()
                    .Where(Restrictions.Or(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<T>(c => c.Name), keyword, NMatchMode.Anywhere),
                                           PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<T>(c => c.ReportDescription), keyword, NMatchMode.Anywhere)))
                    .SelectList(br => br
                            .Select(r => r.Id).WithAlias(() => entity.Id)
                            .Select(r => r.Name).WithAlias(() => entity.Name)
                            .Select(r => r.ReportDescription).WithAlias(() => entity.ReportDescription)
                        ).TransformUsing(Transformers.AliasToBean<T>());

                return BaseDAO.PageOf<T>(xx, 1, 10);

            }
        }

        public static PageOf<T> SearchReportInput<T>(string keyword) where T : NEntity, IRDLReport
        {
            using (var pr = new NPersister())
            {
                IQueryOver<T, T> xx;
                T entity = default(T);

                // Same projection pattern as SearchDesign, over Name and Description, returning T
                // objects with only Id, Name and Description filled.
                xx = pr.QueryOver<T>()
                    .Where(Restrictions.Or(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<T>(c => c.Name), keyword, NMatchMode.Anywhere),
                                           PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<T>(c => c.Description), keyword, NMatchMode.Anywhere)))
                    .SelectList(br => br
                            .Select(r => r.Id).WithAlias(() => entity.Id)
                            .Select(r => r.Name).WithAlias(() => entity.Name)
                            .Select(r => r.Description).WithAlias(() => entity.Description)
                        ).TransformUsing(Transformers.AliasToBean<T>());

                return BaseDAO.PageOf<T>(xx, 1, 10);

            }
        }

        public static bool DeleteRDLReport<T>(T currentReport) where T : NEntity, IRDLReport
        {
            using (var pr = new NPersister())
            {
                // Any exception from the delete or the commit is caught and rolled back, and the
                // caller only gets false.
                try
                {
                    pr.Delete(currentReport);
                    pr.Commit();
                    return true;
                }
                catch
                {
                    pr.Rollback();
                    return false;
                }
            }
        }

        public static bool DeleteRDLReportDesign<T>(T currentReportDesign) where T : NEntity, IReportDesign
        {
            using (var pr = new NPersister())
            {
                try
                {
                    pr.Delete(currentReportDesign);
                    pr.Commit();
                    return true;
                }
                catch
                {
                    pr.Rollback();
                    return false;
                }
            }
        }
    }
}
