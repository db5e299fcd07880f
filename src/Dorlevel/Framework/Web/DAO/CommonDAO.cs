/*
 * Turns grid filter and sort descriptors into NHibernate queries, fetches one page of entities and
 * wraps it in a PageOf with a total. The GetEntitiesByFilterAlias overloads translate the
 * descriptors and hand the query to BaseDAO; most of them estimate Total from the page size
 * instead of running a count query. The GetEntitiesByFilter methods open their own NPersister,
 * apply the filter and clone the query for a row count before ordering and paging it. Duplicate
 * sort members are dropped first so each property is ordered only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Collections;

using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;

using NHibernate.Criterion;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Web.Mvc;

using System.Web.Mvc;

namespace Dorlevel.Framework.Web.DAO
{
    public class CommonDAO: BaseDAO
    {
        /// <summary>
        /// Keeps the first descriptor for each Member and removes any later ones in place, so the
        /// caller's list is changed and returned as the same instance; a list that fails Assigned
        /// is returned untouched.
        /// </summary>
        private static IList<SortDescriptor> clearDuplicateSortDescriptors(IList<SortDescriptor> sortingList)
        {
            if (sortingList.Assigned())
            {
                for (int i = 0; i < sortingList.Count; i++)
                {
                    for (int j = i + 1; j < sortingList.Count; j++)
                    {
                        if (sortingList[i].Member.Equals(sortingList[j].Member))
                        {
                            sortingList.RemoveAt(j);
                            // Stepping back re-checks the element that shifted into slot j; for
                            // [A, B, A, A] at i=0 both trailing A entries are removed instead of
                            // one being skipped.
                            j--;
                        }
                    }
                }
            }

            return sortingList;
        }

        public static PageOf<T> GetEntitiesByFilterAlias<T>(IList<IFilterDescriptor> filter, int page = 1, int pageSize = 10, IList<SortDescriptor> sortingList = null) where T : NEntity
        {
            // Delegates with a null base criteria, so BaseDAO builds the query from the filter
            // alone.
            return GetEntitiesByFilterAlias<T>(null, filter, page, pageSize, sortingList);
        }

        public static PageOf<T> GetEntitiesByFilterAlias<T>(NHibernate.ICriteria criteria, IList<IFilterDescriptor> filter, int page = 1, int pageSize = 10, IList<SortDescriptor> sortingList = null) where T : NEntity
        {
            var list = BaseDAO.GetEntitiesByFilterAlias<T>(criteria, filter.TransformEnumFilterDescriptors<T>().ToNCriteria(), page, pageSize, sortingList.TransformEnumSortDescriptors<T>().ToNOrderList(), NCrComposition.And, null, false, true);

            // Total is estimated without a count query: a short page gives the exact total, and a
            // full page claims one more row so a pager offers a next page. With page 3 and size
            // 10, 4 rows give 24 and 10 rows give 31.
            return new PageOf<T>
            {
                Total = list.Count < pageSize ? ((page - 1) * pageSize) + list.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = list
            };
        }

        public static PageOf GetEntitiesByFilterAlias(string entityName, IList<IFilterDescriptor> filter, int page = 1, int pageSize = 10, IList<SortDescriptor> sortingList = null)
        {
            var list = BaseDAO.GetEntitiesByFilterAlias(entityName,
                                                        filter.TransformEnumFilterDescriptors(entityName)
                                                              .ToNCriteria(),
                                                        page, pageSize,
                                                        sortingList.TransformEnumSortDescriptors(entityName)
                                                                   .ToNOrderList());

            // Same estimated total as the typed overload, with rows stored untyped in
            // PageOfResultsO.
            return new PageOf
            {
                Total = list.Count < pageSize ? ((page - 1) * pageSize) + list.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResultsO = list
            };
        }

        public static PageOf<T> GetEntitiesByFilterAlias<T>(NHibernate.ICriteria criteria, NHibernate.Criterion.ICriterion criterion, IList<IFilterDescriptor> filter,
                                                            NCrComposition compositionToBeApplied, int page = 1, int pageSize = 10, IList<SortDescriptor> sortingList = null, bool useDistinctRootEntityResultTransformer = false,
                                                            bool useUnlocalizedLike = true) where T : NEntity
        {
            var nCritDescriptor = filter.TransformEnumFilterDescriptors<T>().ToNCriteria();
            // The copy is taken before the page query runs and is kept for the count, so criteria
            // must be non-null here; a null would fail on Clone.
            var nCount = ((ICloneable)criteria).Clone() as NHibernate.ICriteria;

            // Translated a second time so the count query gets its own criterion objects rather
            // than the ones passed to the page query.
            var countCriteria = filter.TransformEnumFilterDescriptors<T>().ToNCriteria();

            var list = BaseDAO.GetEntitiesByFilterAlias<T>(criteria, nCritDescriptor, page, pageSize,
                                                                  sortingList.TransformEnumSortDescriptors<T>().ToNOrderList(), compositionToBeApplied, criterion,
                                                                  useDistinctRootEntityResultTransformer, useUnlocalizedLike);

            // Unlike the other alias overloads, this one reports an exact Total from a separate
            // count query.
            var iNcount = BaseDAO.GetEntityCountForCriteria<T>(nCount, countCriteria, criterion, compositionToBeApplied, useDistinctRootEntityResultTransformer, useUnlocalizedLike);

            return new PageOf<T>
            {
                Total = iNcount,
                PageNumber = page,
                PageSize = pageSize,
                PageOfResults = list
            };
        }

        public static PageOf GetEntitiesByFilter(string entityName, IList<IFilterDescriptor> filter, int page = 1, int pageSize = 10, IList<SortDescriptor> sortingList = null, bool useUnlocalizedLike = true)
        {
            // Deduplicating first keeps OrderAll from adding the same property twice.
            sortingList = clearDuplicateSortDescriptors(sortingList);

            using (var p = new NPersister())
            {
                var qo = p.CreateCriteria(entityName);

                qo.WhereAll(filter,useUnlocalizedLike);

                // The clone is taken after filtering but before ordering and paging, so the row
                // count covers every matching row; the future is read inside the using block,
                // before the persister is disposed.
                var countFuture = ((NHibernate.ICriteria)((ICloneable)qo).Clone()).SetProjection(Projections.RowCount()).FutureValue<int>();

                qo.OrderAll(sortingList);

                // The offset is (page - 1) * pageSize, so page 3 with size 10 skips 20 rows; page
                // is expected to be 1 or more.
                var resultFuture = qo.SetMaxResults(pageSize).SetFirstResult((page - 1) * pageSize)
                                                                           .List();
                return new PageOf
                {
                    Total = countFuture.Value,
                    PageNumber = page,
                    PageSize = pageSize,
                    PageOfResultsO = resultFuture
                };
            }
        }

        public static PageOf<T> GetEntitiesByFilter<T>(IList<IFilterDescriptor> filter, int page, int pageSize, IList<SortDescriptor> sortingList, bool useUnlocalizedLike = true) where T : NEntity
        {
            sortingList = clearDuplicateSortDescriptors(sortingList);

            using (var p = new NPersister())
            {
                var qo = p.QueryOver<T>();

                qo.WhereAll(filter.TransformEnumFilterDescriptors<T>(),useUnlocalizedLike);

                // Cloned before OrderAll so the count query carries no ordering.
                var countFuture = qo.Clone().Select(Projections.RowCount()).FutureValue<int>(); 

                qo.OrderAll(sortingList);

                // Both futures are resolved by ToList and Value inside the using block, before the
                // persister is disposed.
                var resultFuture = qo.Clone().Take(pageSize).Skip((page - 1) * pageSize).Future();
                
                return new PageOf<T>
                {
                    Total = countFuture.Value,
                    PageNumber = page,
                    PageSize = pageSize,
                    PageOfResults = resultFuture.ToList()
                };
            }
        }

        /// <summary>
        /// Applies the same enum translation and filter as GetEntitiesByFilter&lt;T&gt; but returns
        /// only the row count.
        /// </summary>
        public static Int32 GetEntitiesCountByFilter<T>(IList<IFilterDescriptor> filter, bool useUnlocalizedLike = true) where T : NEntity
        {
            using (var p = new NPersister())
            {
                var qo = p.QueryOver<T>();

                qo.WhereAll(filter.TransformEnumFilterDescriptors<T>(),useUnlocalizedLike);

                return qo.Select(Projections.RowCount()).FutureValue<Int32>().Value;
            }
        }

        public static SelectList GetAllCodeNameAsSelect<T>() where T : NEntity
        {
            // Loads just the Code and Name properties; the select list uses Code as the value and
            // Name as the display text.
            var list = GetAll<T>(new[] { "Code", "Name" });

            return new SelectList(list, "Code", "Name");
        }
    }
}
