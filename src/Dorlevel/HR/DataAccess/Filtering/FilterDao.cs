namespace Dorlevel.HR.DataAccess.Filtering
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using Framework.Core.DataAccess;
    using Framework.DTO;
    using Framework.Entity;
    using Framework.Persister;
    using Framework.Persister.Utils;
    using Framework.Utils.Extensions;
    using NHibernate.Criterion;
    using NHibernate.Transform;
    using HR.DTO.General;
    using NHibernate;

    /// <summary>
    /// The FilterDao class provides some custom methods for get paginated list
    /// </summary>
    public class FilterDao
    {
        /// <summary>
        /// The Get paginated list specified entity type using NFilter
        /// </summary>
        /// <typeparam name="TEntity">
        /// Entity type as generic parameter
        /// </typeparam>
        /// <param name="filter">
        /// The filter object contains criterias
        /// </param>
        /// <returns>
        /// It returns IPagedResult object contains items and totalcount
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Raised when the null filter is pasted into the "filter" parameter
        /// </exception>
        /// <exception cref="Exception">
        /// Raised when the query isn't valid
        /// </exception>
        public static IPagedResult<TEntity> GetPageOf<TEntity>(FilterDTO filter) where TEntity : NEntity
        {
            if (filter.TotalCount)
            {
                return new PagedResultEntity<TEntity> { TotalCount = GetCount<TEntity>(filter) };
            }

            if (CommonExtension.NotAssigned(filter))
            {
                throw new ArgumentNullException("filter");
            }

            if (!filter.IsValid())
            {
                throw new Exception("query filter is not valid");
            }

            var hasKeyword = !string.IsNullOrWhiteSpace(filter.Keyword);
            var hasProjection = filter.Fields.IsEmpty();
            if (hasKeyword)
            {
                if (hasProjection && !filter.KeywordSearchFields.IsEmpty())
                {
                    hasProjection = false;

                    filter.Fields = filter.KeywordSearchFields;
                }
            }

            filter.OrderList = filter.OrderList.Assigned() ? filter.OrderList.Distinct().ToList() : filter.OrderList;
            var entityName = typeof(TEntity).FullName;
            using (var npersister = new NPersister())
            {
                var criteria = npersister.CreateCriteria(entityName);
                var aliases = new OrderedDictionary();

                ////child must used with parent alias and object attribute must called in parent entity to ordering
                if (filter.Criteria.Assigned())
                {
                    criteria.WhereAllByAlias(filter.Criteria, aliases);
                }

                if (filter.FilterDescriptor.Assigned())
                {
                    criteria.WhereAllByAlias(Dorlevel.Framework.Web.Mvc.TelerikExtensions.ToNCriteria(filter.FilterDescriptor), aliases);
                }

                var countCriteria = !filter.WithCount ? null : (ICriteria)criteria.Clone();

                if (filter.OrderList.Assigned())
                {
                    criteria.OrderAllByAlias(filter.OrderList, aliases);
                }

                var projectionList = Projections.ProjectionList();
                if (!hasProjection)
                {
                    if (!filter.Fields.IsEmpty())
                    {
                        foreach (var field in filter.Fields)
                        {
                            projectionList.Add(Projections.Property(field), field);
                        }
                    }

                    criteria.SetProjection(projectionList);

                    if (hasKeyword)
                    {
                        // these lines supported to keyword search
                        if (filter.KeywordSearchFields.Any())
                        {
                            var keywordSearchCriteria = Restrictions.Disjunction();
                            foreach (var field in filter.KeywordSearchFields)
                            {
                                keywordSearchCriteria.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(field), filter.Keyword, (NMatchMode)filter.KeywordMatchMode));
                            }

                            criteria.Add(keywordSearchCriteria);
                            if (countCriteria != null)
                            {
                                countCriteria.Add(keywordSearchCriteria);
                            }
                        }
                    }

                    criteria.SetResultTransformer(Transformers.AliasToBean<TEntity>());
                }

                var future = countCriteria == null ? null : countCriteria.SetProjection(Projections.RowCount()).FutureValue<int>();
                var items = criteria.SetMaxResults(filter.PageSize).SetFirstResult((filter.PageNo - 1) * filter.PageSize).Future<TEntity>();

                return new PagedResultEntity<TEntity>
                {
                    TotalCount = filter.WithCount ? future.Value : 0,
                    PageNo = filter.PageNo,
                    PageSize = filter.PageSize,
                    Items = items.ToList()
                };
            }
        }

        /// <summary>
        /// The Get the Count of rows in database using NFilter
        /// </summary>
        /// <typeparam name="TEntity">
        /// Entity type as generic parameter
        /// </typeparam>
        /// <param name="filter">
        /// The filter object contains criterias
        /// </param>
        /// <returns>
        /// It returns the total count of rows in database according to criterias
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Raised when the null filter is pasted into the "filter" parameter
        /// </exception>
        /// <exception cref="Exception">
        /// Raised when the query isn't valid
        /// </exception>
        public static int GetCount<TEntity>(FilterDTO filter) where TEntity : NEntity
        {
            if (filter.NotAssigned())
            {
                throw new ArgumentNullException("filter");
            }

            if (!filter.IsValid())
            {
                throw new Exception("query filter is not valid");
            }

            int count;

            using (var npersister = new NPersister())
            {
                var criteria = npersister.CreateCriteria(typeof(TEntity).FullName);
                var aliases = new OrderedDictionary();

                if (filter.Criteria.Assigned())
                {
                    criteria.WhereAllByAlias(filter.Criteria, aliases);
                }

                if (filter.FilterDescriptor.Assigned())
                {
                    criteria.WhereAllByAlias(Dorlevel.Framework.Web.Mvc.TelerikExtensions.ToNCriteria(filter.FilterDescriptor), aliases);
                }

                count = criteria.SetProjection(Projections.RowCount()).FutureValue<int>().Value;
            }

            return count;
        }
    }
}
