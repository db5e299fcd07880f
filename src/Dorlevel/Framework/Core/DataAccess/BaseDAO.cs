using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Metadata;
using Dorlevel.Framework.Persister.Extensions;
using Dorlevel.Framework.Persister.Utils;


namespace Dorlevel.Framework.Core.DataAccess
{
    /// <summary>
    /// Base data access object that provides CRUD operations.
    /// </summary>
    public class BaseDAO
    {
        #region Static Methods

        /// <summary>
        /// Generic entry point so typed callers can pass a List&lt;T&gt;; the paging and fallback
        /// rules are those of GetPageContent.
        /// </summary>
        private static int GetPageContentGeneric<T>(int page, int pageSize, ICriteria c, List<T> result,
            bool useDistinctRootEntityResultTransformer = false)
            where T : NEntity
        {
            return GetPageContent(page, pageSize, c, result, useDistinctRootEntityResultTransformer);
        }

        /// <summary>
        /// Fills result with one page of rows and returns the page number that was actually filled.
        /// If the requested page is past the end and comes back empty, it steps back one page at a
        /// time until a page has rows or page 1 is reached. For example, with 25 rows, pageSize 10
        /// and page 5: pages 5 and 4 are empty, page 3 holds 5 rows, so 3 is returned.
        /// </summary>
        private static int GetPageContent(int page, int pageSize, ICriteria c, IList result,
            bool useDistinctRootEntityResultTransformer = false)
        {
            if (useDistinctRootEntityResultTransformer)
            {
                // The first row is (page - 1) * pageSize, so page 3 with pageSize 10 skips 20
                // rows. checked makes an overflowing product throw OverflowException instead of
                // wrapping to a negative offset.
                c.SetMaxResults(pageSize)
                    .SetFirstResult(checked((page - 1) * pageSize))
                    .SetResultTransformer(new DistinctRootEntityResultTransformer())
                    .List(result);
            }
            else
            {
                c.SetMaxResults(pageSize)
                    .SetFirstResult(checked((page - 1) * pageSize))
                    .List(result);
            }

            int currentPage = page;
            // Retrying on the same criteria and list is possible only because the list is still
            // empty at this point, so no rows from the failed page can mix in.
            while (page > 1 && result.Count == 0)
            {
                currentPage = GetPageContent(checked(--page), pageSize, c, result);
            }

            return currentPage;
        }

        /// <summary>
        /// Builds a comma-separated ordering string with every NOrder reverted. It is used as the
        /// dynamic ordering for in-memory reordering of a page.
        /// </summary>
        private static string _RevertSortingAndGetSqlStr(IEnumerable<NOrder> sortingList)
        {
            return string.Join(",",
                sortingList.Select(sd => sd.Revert().ToString())
                    .ToArray());
        }

        /// <summary>
        /// Trovato un valore che c' nel campo di una entit, lo incremento di 1 concatenandolo con il numero iniziale e preservando sempre la lunghezza del campo result
        /// </summary>
        /// <param name="result">estratto campo di una entit NEntity</param>
        /// <returns>il valore passato come parametro incrementato di 1</returns>
        private static string IncreaseResult(string result)
        {
            if (result.NotAssigned())
                return string.Empty;

            int indice = result.Length - 1;

            // The loop stops at the last non-digit character. The index stays -1 when the whole
            // string is digits, so "099" becomes "100".
            for (; indice >= 0; indice--)
            {
                if (result[indice] < '0' || result[indice] > '9')
                    break;
            }
            long value;
            string numericString = result.Substring(indice + 1, result.Length - indice - 1);
            if (numericString.Assigned())
            {
                value = Convert.ToInt64(numericString);
                ++value;
                return result.Substring(0, indice + 1) + value.ToString().PadLeft(result.Length - indice - 1, '0');
            }

            return result + "0";
        }

        #endregion

        #region Db Operations
        /// <summary>
        /// Performs a save or update operation for the given entity.
        /// </summary>
        /// <param name="entity">Entity to save or update</param>
        public static void SaveOrUpdate(NEntity entity)
        {
            // Each call uses its own persister and commits once. In the array overloads, every
            // entity is written before that single Commit, and an exception part-way through means
            // Commit is never reached.
            using (var persister = new NPersister())
            {
                persister.SaveOrUpdate(entity);
                persister.Commit();
            }
        }

        /// <summary>
        /// Performs a save or update operation for the given entity list.
        /// </summary>
        /// <param name="entityList">Entity list to save or update</param>
        public static void SaveOrUpdate(NEntity[] entityList)
        {
            using (var persister = new NPersister())
            {
                foreach (NEntity e in entityList)
                {
                    persister.SaveOrUpdate(e);
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// Deletes the given entity.
        /// </summary>
        /// <param name="entity">Entity to delete</param>
        public static void Delete(NEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }

        /// <summary>
        /// Saves the given entity list.
        /// </summary>
        /// <param name="entityList">Entity list to save</param>
        public static void Save(NEntity[] entityList)
        {
            using (var persister = new NPersister())
            {
                foreach (NEntity e in entityList)
                {
                    persister.Save(e);
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// Saves the given entity.
        /// </summary>
        /// <param name="entity">Entity to save</param>
        public static void Save(NEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
        }

        /// <summary>
        /// Updates the given entity list.
        /// </summary>
        /// <param name="entityList">Entity list to update</param>
        public static void Update(NEntity[] entityList)
        {
            using (var persister = new NPersister())
            {
                foreach (NEntity e in entityList)
                {
                    persister.Update(e);
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// Updates the given entity.
        /// </summary>
        /// <param name="entity">Entity to update</param>
        public static void Update(NEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Update(entity);
                persister.Commit();
            }
        }
        /// <summary>
        /// Gets distinct column values for the given entity.
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="column">Property name</param>
        /// <param name="text">A value the should exist in property value</param>
        /// <returns>Possible values for the given entity</returns>
        public static IList GetDistinctValues(string entityName, string column, string text)
        {
            using (var persister = new NPersister())
            {
                ProjectionList col = Projections.ProjectionList();
                col.Add(Projections.Property(column));

                // MatchMode.Anywhere wraps text in wildcards on both sides, so this returns
                // distinct values of the column that contain text.
                IList result = persister.CreateCriteria(entityName)
                    .Add(Restrictions.Like(column, text, MatchMode.Anywhere))
                    .SetProjection(Projections.Distinct(col)).List();

                return result;
            }
        }


        /// <summary>
        /// Gets the NEntity with the given identifier.
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="id">Identifier</param>
        /// <returns>NEntity with the given identifier</returns>
        public static object Get(string entityName, object id)
        {
            // The persister is disposed when the using block ends, before the caller receives the
            // entity.
            using (var persister = new NPersister())
            {
                return persister.Get(entityName, id);
            }
        }

        /// <summary>
        /// Gets the NEntity with the given identifier.
        /// </summary>
        /// <typeparam name="T">NEntity type</typeparam>
        /// <param name="id">Identifier</param>
        /// <returns>NEntity with the given identifier</returns>
        public static T Get<T>(object id) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                return persister.Get<T>(id);
            }
        }

        #endregion

        #region Filter Operations
    
         /// <summary>
         /// Convenience overload that discards the page number actually returned.
         /// </summary>
         public static List<T> GetEntitiesByFilterAlias<T>(
            ICriteria c,
            NCriteria filter,
            int page = 1, int pageSize = 10, IList<NOrder> sortingList = null,
            NCrComposition compositionToBeApplied = NCrComposition.And,
            ICriterion crit = null,
            bool useDistinctRootEntityResultTransformer = false,
            bool useUnlocalizedLike = true)
            where T : NEntity
        {
            int currentPage = 0;
            return GetEntitiesByFilterAlias<T>(c, filter, out currentPage, page, pageSize, sortingList, compositionToBeApplied, crit, useDistinctRootEntityResultTransformer, useUnlocalizedLike);
        }

        public static List<T> GetEntitiesByFilterAlias<T>(
           NCriteria filter,
           int page = 1, int pageSize = 10, IList<NOrder> sortingList = null)
           where T : NEntity
        {
            int currentPage = 0;
            return GetEntitiesByFilterAlias<T>(filter, out currentPage, page, pageSize, sortingList);
        }

        public static List<T> GetEntitiesByFilterAlias<T>(
            NCriteria filter, out int currentPage,
            int page = 1, int pageSize = 10, IList<NOrder> sortingList = null)
            where T : NEntity
        {
            // Passing null makes the main overload build a fresh criteria for T.
            return GetEntitiesByFilterAlias<T>(null, filter, out currentPage, page, pageSize, sortingList);
        }

        public static List<T> GetEntitiesByFilterAlias<T>(
          ICriteria c,
          NCriteria filter, out int currentPage,
          int page = 1, int pageSize = 10, IList<NOrder> sortingList = null,
          NCrComposition compositionToBeApplied = NCrComposition.And,
          ICriterion crit = null,
          bool useDistinctRootEntityResultTransformer = false,
          bool useUnlocalizedLike = true)
          where T : NEntity
        {
            // A negative page takes the Math.Abs(page) page of rows and reorders it in memory by
            // the reverted sort. The page number returned is then negated again so the caller can
            // tell this mode apart. For example, page -2 loads page 2 and returns -2, or a lower
            // negative number if the fallback stepped back.
            Type entityType = typeof(T);

            // aliasMap mantiene come chiave il percorso in alias come "District.Country.Id"
            // e come valore assegnato il riferimento dell'alias come "_country"
            OrderedDictionary aliasMap = new OrderedDictionary();

            using (NPersister persister = new NPersister())
            {
                // A caller-supplied criteria is extended in place with the filter, ordering and
                // paging set up here.
                if (c.NotAssigned())
                {
                    c = persister.CreateCriteria(entityType.FullName);
                }

                // construct the criteria by that the given filter using alias mapping taken from metadata
                c.WhereAllByAlias(filter, aliasMap, compositionToBeApplied, crit, useUnlocalizedLike);

                // extra out sorting according to given parameters and database state
                if (sortingList.Assigned())
                {
                    // Duplicate sort entries are dropped, as judged by NOrder equality, before
                    // they are turned into ORDER BY items.
                    sortingList = sortingList.Distinct().ToList();
                }
                else
                {
                    sortingList = new List<NOrder>();
                }

                if (page < 0)//Son sayfaya gitme operasyonuna istinaden
                {
                    // The in-memory reordering needs at least one key. With no sort given, the
                    // identifier fields from metadata are used in ascending order.
                    if (sortingList.IsEmpty())
                    {///Eğer hiçbir sorting yoksa sıralamayı metadata üzerinden çekilen Id'ye göre asc yap ki artık bellidir
                        entityType.FullName.GetIdentifierFields().ToList().ForEach(s => sortingList.Add(new NOrder
                        {
                            MemberName = s,
                            SortDir = NOrderDir.Ascending
                        }));
                    }
                    string sqlOrderString = _RevertSortingAndGetSqlStr(sortingList);
                }

                // The alias map filled by WhereAllByAlias must be passed here, so that sorting on
                // a joined path reuses the same alias instead of creating another join.
                c.OrderAllByAlias(sortingList, aliasMap);

                List<T> result = new List<T>();
                currentPage = GetPageContentGeneric<T>(Math.Abs(page), pageSize, c, result,
                    useDistinctRootEntityResultTransformer);

                if (page < 0)//Son sayfaya gitme operasyonuna istinaden
                {
                    // This reorders only the rows of the loaded page; the query itself ran with
                    // the original sort.
                    result = result.AsQueryable().OrderBy(_RevertSortingAndGetSqlStr(sortingList)).ToList();
                    currentPage *= -1;
                }
                return result;
            }
        }


        /// <summary>
        /// Gets entities that apply given filter.
        /// </summary>
        /// <param name="filter">Entity filter</param>
        /// <returns>Entity list</returns>
        public static IList GetEntitiesByFilterAlias(
            string entityName,
            NCriteria filter,
            int page = 1, int pageSize = 10, IList<NOrder> sortingList = null)
        {
            int currentPage = 0;
            return GetEntitiesByFilterAlias(entityName, filter, out currentPage, page, pageSize, sortingList);
        }

        /// <summary>
        /// Gets entities that apply given filter.
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="filter">Entity filter</param>
        /// <returns>Entity list</returns>
        public static IList GetEntitiesByFilterAlias(
           string entityName,
           NCriteria filter, out int currentPage,
           int page = 1, int pageSize = 10, IList<NOrder> sortingList = null)
        {
            // aliasMap mantiene come chiave il percorso in alias come "District.Country.Id"
            // e come valore assegnato il riferimento dell'alias come "_country"
            OrderedDictionary aliasMap = new OrderedDictionary();

            // The metadata supplies the identifier properties for the default sort, a list of the
            // right element type, and the entity type for the dynamic OrderBy. This makes the
            // name-based overload behave like the generic one.
            EntityPersisterMetadata metaData = PersisterExtensions.GetEntityMetadata(entityName);

            using (NPersister persister = new NPersister())
            {
                ICriteria c = persister.CreateCriteria(entityName);

                // construct the criteria by that the given filter using alias mapping taken from metadata
                c.WhereAllByAlias(filter, aliasMap, NCrComposition.And);


                // extra out sorting according to given parameters and database state

                if (sortingList.Assigned())
                {
                    sortingList = sortingList.Distinct().ToList();
                }
                else
                {
                    sortingList = new List<NOrder>();
                }

                if (page < 0)//Son sayfaya gitme operasyonuna istinaden
                {
                    if (sortingList.IsEmpty())
                    {///Eğer hiçbir sorting yoksa sıralamayı metadata üzerinden çekilen Id'ye göre asc yap ki artık bellidir
                        metaData.IdentifierProperties.ToList().ForEach(s => sortingList.Add(new NOrder
                        {
                            MemberName = s,
                            SortDir = NOrderDir.Ascending
                        }));
                    }
                    string sqlOrderString = _RevertSortingAndGetSqlStr(sortingList);
                }

                c.OrderAllByAlias(sortingList, aliasMap);
                IList result = metaData.CreateEntityList();
                currentPage = GetPageContent(Math.Abs(page), pageSize, c, result);

                if (page < 0)//Son sayfaya gitme operasyonuna istinaden
                {
                    // The entity type is passed explicitly because the list is untyped here,
                    // unlike the generic overload.
                    result = result.AsQueryable().OrderBy(_RevertSortingAndGetSqlStr(sortingList), new object[] { metaData.EntityType }).GetEnumerator().ToList();
                    currentPage *= -1;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets entity count that applies given filter.
        /// </summary>
        /// <typeparam name="T">NEntity type</typeparam>
        /// <param name="filter">Entity filter</param>
        /// <returns>Entity count</returns>
        public static int GetEntitiesCountByFilter<T>(NCriteria filter)
            where T : NEntity
        {
            OrderedDictionary aliasMap = new OrderedDictionary();

            using (NPersister persister = new NPersister())
            {
                ICriteria c = persister.CreateCriteria<T>();
                c.WhereAllByAlias(filter, aliasMap);
                // FutureValue(...).Value runs the row-count query immediately, while the persister
                // is still open.
                int result = c.SetProjection(Projections.RowCount()).FutureValue<int>().Value;
                return result;
            }
        }
        /// <summary>
        /// Gets entity count that applies given criteria.
        /// </summary>
        /// <typeparam name="T">NEntity type</typeparam>
        /// <param name="filter">Entity filter</param>
        /// <returns>Entity count</returns>
        public static int GetEntityCountForCriteria<T>(ICriteria criteria, NCriteria filter,
            ICriterion criterion,
            NCrComposition compositionToBeApplied = NCrComposition.And,
            bool useDistinctRootEntityResultTransformer = false,
            bool useUnlocalizedLike = true)
            where T : NEntity
        {
            OrderedDictionary aliasMap = new OrderedDictionary();

            using (NPersister persister = new NPersister())
            {
                // The caller's criteria is changed: the filter restrictions and a row-count
                // projection are added. It returns a count from then on, not entities.
                criteria.WhereAllByAlias(filter, aliasMap, compositionToBeApplied, criterion, useUnlocalizedLike);
                int result = criteria.SetProjection(Projections.RowCount()).FutureValue<int>().Value;
                return result;
            }
        }


        #endregion // Filter Operations

        #region LINQ Queries
        /// <summary>
        /// Both clones are futures, so the page query and the count query are sent together when
        /// the first value is read. Both are read inside this method, so the session that owns qo
        /// must still be open only for the length of the call. Orders are cleared on the count
        /// clone because ordering cannot change a row count. PageNumber echoes the requested page
        /// even when that page is empty.
        /// </summary>
        public static PageOf<T> PageOf<T>(IQueryOver<T, T> qo, int page = 1, int pageSize = 10) where T : NEntity
        {
            // Take and Skip only set the maximum and first-result limits, so their order does not
            // matter. For page 1, Skip is 0.
            var data = qo.Clone().Take(pageSize)
                .Skip(checked((page - 1) * pageSize))
                .Future();
            var count = qo.Clone()
                .Select(Projections.RowCount())
                .ClearOrders()
                .FutureValue<int>();
            return new PageOf<T>()
            {
                Total = count.Value,
                PageNumber = page,
                PageSize = pageSize,
                PageOfResults = data.ToList()
            };
        }

        /// <summary>
        /// Anahtar kelimeye gre bu anahtar kelimenin iinde geen tr bir yaps varlk ierisinden arama yapan metod.
        /// </summary>
        /// <typeparam name="T">Arama yaplacak varlk tr</typeparam>
        /// <param name="keyword">Anahtar kelime</param>
        /// <param name="searchColumns">Aranacak kolonlar</param>
        /// <param name="selectColumns">Seilecek kolonlar</param>
        /// <returns>Bulunan varlklar</returns>
        public static IList<T> GetAllEntitiesByKeyword<T>(string keyword, string[] searchColumns, string[] selectColumns = null) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                Disjunction operators = Restrictions.Disjunction();
                foreach (var column in searchColumns)
                {
                    operators.Add(PersisterUtil.GetUnLocalizedLikeExpression(NHibernate.Criterion.Projections.Property(column), keyword, NMatchMode.Anywhere));
                }
                var projectionList = Projections.ProjectionList();
                foreach (string column in selectColumns ?? searchColumns)
                {
                    projectionList.Add(Projections.Property(column), column);
                }

                var entities = persister.CreateCriteria<T>().SetProjection(projectionList).Add(operators).SetResultTransformer(Transformers.AliasToBean<T>()).SetMaxResults(10).List<T>();
                return entities;
            }
        }

        public static PageOf<T> GetPageOfEntitiesByKeyword<T>(string keyword, string[] selectColumns = null, string[] searchColumns = null, int page = 1, int pageSize = 10, Expression<Func<T, bool>> customFilter = null, int matchModeInt = 1) where T : NEntity
        {
            // matchModeInt is cast straight to NMatchMode, so the default of 1 stands for
            // whichever member has that value. With no search columns given, Code and Name are
            // searched, and the selected columns default to the search columns.
            NMatchMode matchMod = (NMatchMode)matchModeInt;
            searchColumns = searchColumns ?? new[] { "Code", "Name" };
            using (var persister = new NPersister())
            {
                var projectionList = Projections.ProjectionList();
                foreach (string column in selectColumns ?? searchColumns)
                {
                    projectionList.Add(Projections.Property(column), column);
                }
                var operators = Restrictions.Disjunction();
                foreach (string column in searchColumns)
                {
                    operators.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(column),
                        keyword, matchMod));
                }

                var qo = persister.QueryOver<T>().Select(projectionList);
                qo.Where(operators);
                if (customFilter.Assigned())
                {
                    qo.Where(customFilter);
                }

                // AliasToBean relies on the aliases given in the projection list matching T's
                // property names.
                qo.TransformUsing(Transformers.AliasToBean<T>());

                return PageOf(qo, page, pageSize);
            }
        }

        public static PageOf<T> GetPageOfEntitiesByCriteria<T>(ICriterion criteria, int page = 1, int pageSize = 10) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var qo = persister.QueryOver<T>().Where(criteria);

                return PageOf(qo, page, pageSize);
            }
        }

        public static IList<T> GetAll<T>(string[] selectColumns) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var projectionList = Projections.ProjectionList();
                foreach (string column in selectColumns)
                {
                    projectionList.Add(Projections.Property(column), column);
                }

                var entities = persister.CreateCriteria<T>().SetProjection(projectionList).SetResultTransformer(Transformers.AliasToBean<T>()).List<T>();
                return entities;
            }
        }

        /// <summary>
        /// keyword goes to IsLike as the whole pattern with no wildcards added, so callers must
        /// include any % themselves. The 10 values are taken after the distinct values are sorted.
        /// </summary>
        public static IList<string> GetDistinctValues<T>(Expression<Func<T, object>> expression, string keyword, bool descending = false)
            where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var projectionList = Projections.ProjectionList();
                projectionList.Add(Projections.Property(expression));
                var qo = persister.QueryOver<T>()
                    .Select(Projections.Distinct(projectionList)).Where(
                        Restrictions.On(expression).IsLike(keyword));
                if (descending)
                {
                    qo.OrderBy(projectionList).Desc().Take(10);
                }
                else
                {
                    qo.OrderBy(projectionList).Asc().Take(10);
                }

                var result = qo.List<string>();
                return result;
            }
        }

        public static bool Exists<T>(object id) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var entity = persister.Get<T>(id);
                return entity.Assigned();
            }
        }

        /// <summary>
        /// Take(1) limits the query to a single row, so SingleOrDefault does not fail when there
        /// are many; null is returned when there are none. No order is set, so which row comes
        /// first is up to the database.
        /// </summary>
        public static T GetFirst<T>() where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var q = persister.QueryOver<T>().Take(1).SingleOrDefault();
                return q;
            }
        }

        /// <summary>
        /// A topToTake of zero or less means no limit.
        /// </summary>
        public static IList<T> GetByExpression<T>(Expression<Func<T, bool>> expression, int topToTake = 0) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var qo = persister.QueryOver<T>();
                qo.Where(expression);
                if (topToTake > 0)
                {
                    qo.Take(topToTake);
                }
                return qo.List();
            }
        }

        public static int Count<T>(Expression<Func<T, bool>> expression) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var qo = persister.QueryOver<T>();
                qo.Where(expression);
                var count = qo.Select(Projections.RowCount()).FutureValue<int>().Value;
                return count;
            }
        }

        /// <summary>
        /// MAX on a string column compares text, not numbers. "A9" beats "A10", so codes of unequal
        /// width can give a lower "next" value than expected. Any % or _ inside start also acts as
        /// a LIKE wildcard. When nothing matches, the result is null.
        /// </summary>
        public static string GetMaxThatStartsWith<T>(Expression<Func<T, object>> column, string start,
            Expression<Func<T, bool>> customFilter = null) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var projectionList = Projections.ProjectionList();
                projectionList.Add(Projections.Property(column));
                var qo = persister.QueryOver<T>().Select(Projections.Max(projectionList))
                    .Where(
                        Restrictions.On(column)
                            .IsLike(start + "%"));
                if (customFilter.Assigned())
                {
                    qo.Where(customFilter);
                }
                return qo.List<string>().FirstOrDefault();
            }
        }

        public static string GetNextThatStartsWith<T>(Expression<Func<T, object>> column, string start,
            Expression<Func<T, bool>> customFilter = null) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var projectionList = Projections.ProjectionList();
                projectionList.Add(Projections.Property(column));
                var qo = persister.QueryOver<T>().Select(Projections.Max(projectionList))
                    .Where(
                        Restrictions.On(column)
                            .IsLike(start + "%"));
                if (customFilter.Assigned())
                {
                    qo.Where(customFilter);
                }
                // The largest matching value is increased by IncreaseResult, so "INV0041" gives
                // "INV0042".
                string result = qo.List<string>().FirstOrDefault();
                string nextResult = IncreaseResult(result);

                return nextResult;
            }
        }

        public static IList<string> GetByList<T>(string columnName, object[] values) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                // The projected column is read back as string, so it must hold string values.
                var criteria = persister.CreateCriteria<T>()
                    .Add(Restrictions.In(columnName, values))
                    .SetProjection(Projections.Property(columnName));
                var results = criteria.List<string>();
                return results;
            }
        }

        public static IList<DT> GetValuesByList<DT, ET>(Expression<Func<ET, object>> selection, Expression<Func<ET, object>> criteria, object[] values) where ET : NEntity
        {
            using (var persister = new NPersister())
            {
                var criteria2 = persister.CreateCriteria<ET>()
                    .Add(Restrictions.In(Projections.Property(criteria), values))
                    .SetProjection(Projections.Property(selection));
                var results = criteria2.List<DT>();
                return results;
            }
        }

        public static IList<T> GetEntitiesByIdList<T>(string columnName, object[] idList) where T : NEntity
        {
            // One equality is added per id, all joined with OR.
            Disjunction dis = new Disjunction();
            foreach (object id in idList)
            {
                dis.Add(Restrictions.Eq(columnName, id));
            }

            using (var persister = new NPersister())
            {
                var results = persister.QueryOver<T>().Where(dis).List();
                return results;
            }
        }

        public static IList<T> GetAll<T>() where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var queryover = persister.QueryOver<T>();
                var results = queryover.List();
                return results;
            }
        }

        public static IList<T> GetEntitiesByCriteria<T>(ICriterion criteria, int maxResults = 10, bool getAll = false) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                // maxResults is ignored when getAll is true.
                if (!getAll)
                {
                    var results = persister.CreateCriteria<T>().Add(criteria).SetMaxResults(maxResults).List<T>();
                    return results;
                }
                else
                {
                    var results = persister.CreateCriteria<T>().Add(criteria).List<T>();
                    return results;
                }
            }
        }
        public static IList<T> GetSelectColumnsByCriteria<T>(ICriterion criteria, string[] selectColumns) where T : NEntity
        {
            using (var persister = new NPersister())
            {
                var projectionList = Projections.ProjectionList();
                foreach (string column in selectColumns)
                {
                    projectionList.Add(Projections.Property(column), column);
                }

                // As with the other projections, only the selected columns are filled on the
                // returned T instances, through AliasToBean.
                var entities = persister.CreateCriteria<T>()
                    .SetProjection(projectionList)
                    .Add(criteria)
                    .SetResultTransformer(Transformers.AliasToBean<T>()).List<T>();
                return entities;
            }
        }
        #endregion

    }
}
