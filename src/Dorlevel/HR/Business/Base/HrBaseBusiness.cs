/*
 * Gives HR business classes shared generic helpers that load NEntity entities through BaseDAO or
 * HRGeneralDAO and turn them into IHRDTO objects, either with GenericMapper<T, V> or with the
 * static GetDto method of a mapper type passed in and called by reflection. The single-item
 * lookups can go through NCache.Current when controlCache is true: they read the cache first and,
 * on a miss, load, map and store the result under a key built from the DTO type name and the
 * lookup value. The list and page helpers map entities one by one and wrap them in PageOf<V>,
 * copying paging figures from the DAO's page or, in GetPageOf, estimating the total from the
 * filter. The class also has the standard Dispose pattern with an empty virtual hook.
 */
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dorlevel.HR.Business.Base
{
    #region IBaseBusiness
    /// <summary>
    /// Members are protected internal, so only subclasses and code in the same assembly can call
    /// these helpers.
    /// </summary>
    public class HrBaseBusiness : AbstractBusiness, IDisposable
    {
        /// <summary>
        /// Builds keys as "TypeName#value"; for example, V named PersonDTO with id 42 gives
        /// "PersonDTO#42".
        /// </summary>
        private static string GetCacheKey<V>(int id) where V : IHRDTO
        {
            return String.Format("{0}#{1}", typeof(V).Name, id);
        }

        /// <summary>
        /// Produces the same text as the int overload, so the string "42" and the int 42 give the
        /// same key for one V.
        /// </summary>
        private static string GetCacheKey<V>(string id) where V : IHRDTO
        {
            return String.Format("{0}#{1}", typeof(V).Name, id);
        }

        /// <summary>
        /// Uses the value's default string formatting, so a null value yields just "PersonDTO#" for
        /// the example type.
        /// </summary>
        private static string GetCacheKey<V>(object value) where V : IHRDTO
        {
            return String.Format("{0}#{1}", typeof(V).Name, value);
        }

        /// <summary>
        /// Delegates to HRGeneralDAO; this method adds no cache handling and no checks of its own.
        /// </summary>
        protected internal void DeleteById<T>(int id) where T : NEntity
        {
            HRGeneralDAO.DeleteById<T>(id);
        }

        /// <summary>
        /// When controlCache is false, the cache is neither read nor written, so every call goes to
        /// BaseDAO.Get.
        /// </summary>
        protected internal V GetById<T, V>(int id, Type customMapperType = null, Boolean controlCache = false)
            where T : NEntity where V : IHRDTO
        {
            V obj = default(V);
            if (controlCache)
            {
                obj = NCache.Current.Get<V>(GetCacheKey<V>(id));
            }
            // A cache hit returns at once; the DAO is queried only when the cache is off or gives
            // back null.
            if (obj == null)
            {
                T entity = BaseDAO.Get<T>(id);
                if (customMapperType == null)
                {
                    obj = GenericMapper<T, V>.GetDto(entity);
                }
                else
                {
                    // The mapper type's GetDto must be a static method taking the entity and a
                    // bool, because Invoke is called with a null target and these two arguments,
                    // the second always true. Type.GetMethod by name alone throws if the type
                    // declares more than one public GetDto.
                    object[] parameters = new object[2];
                    parameters[0] = (object)entity;
                    parameters[1] = (bool)true;
                    obj = (V)customMapperType.GetMethod("GetDto").Invoke(null, parameters);
                }
                // Whatever was mapped is stored, so later calls with the same id and V skip the
                // database until the entry is gone.
                if (controlCache)
                {
                    NCache.Current.Put(GetCacheKey<V>(id), obj);
                }
            }
            return obj;
        }

        protected internal V GetByField<T, V>(string propertyValue, object value, Type customMapperType = null, Boolean controlCache = false)
            where T : NEntity where V : IHRDTO
        {
            V obj = default(V);
            if (controlCache)
            {
                // The key nests the property name and value, so GetByField("Code", "X1") for
                // PersonDTO uses "PersonDTO#Code#X1" and does not clash with GetById keys.
                obj = NCache.Current.Get<V>(GetCacheKey<V>(String.Format("{0}#{1}", propertyValue, value)));
            }
            if (obj == null)
            {
                T entity = HRGeneralDAO.GetByField<T>(propertyValue, value);
                if (customMapperType == null)
                {
                    obj = GenericMapper<T, V>.GetDto(entity);
                }
                else
                {
                    object[] parameters = new object[2];
                    parameters[0] = (object)entity;
                    parameters[1] = (bool)true;
                    obj = (V)customMapperType.GetMethod("GetDto").Invoke(null, parameters);
                }
                if (controlCache)
                {
                    NCache.Current.Put(GetCacheKey<V>(String.Format("{0}#{1}", propertyValue, value)), obj);
                }
            }
            return obj;
        }

        /// <summary>
        /// Unlike GetById and GetByField, this overload has no custom mapper option and always uses
        /// GenericMapper.
        /// </summary>
        protected internal V GetByCode<T, V>(string code, Boolean controlCache = false)
            where T : NEntity where V : IHRDTO
        {
            V obj = default(V);
            if (controlCache)
            {
                // The key has the same shape as GetById's, so for one V a code "42" and an id 42
                // share a cache entry.
                obj = NCache.Current.Get<V>(GetCacheKey<V>(code));
            }
            if (obj == null)
            {
                T entity = HRGeneralDAO.GetByCode<T>(code);
                obj = GenericMapper<T, V>.GetDto(entity);
                if (controlCache)
                {
                    NCache.Current.Put(GetCacheKey<V>(code), obj);
                }
            }
            return obj;
        }

        /// <summary>
        /// This int overload never uses the cache.
        /// </summary>
        protected internal V GetByCode<T, V>(int code)
            where T : NEntity where V : IHRDTO
        {
            T entity = HRGeneralDAO.GetByCode<T>(code);
            return GenericMapper<T, V>.GetDto(entity);
        }

        /// <summary>
        /// A non-blank keyword returns at most the first page of 10 matches. A null, empty or
        /// whitespace keyword returns every entity, unpaged.
        /// </summary>
        protected internal List<V> GetListByKeyword<T, V>(string keyword = null) where T : NEntity where V : IHRDTO
        {
            List<V> mathList = new List<V>();
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                PageOf<T> pageOfKeyword = BaseDAO.GetPageOfEntitiesByKeyword<T>(keyword, null, null, 1, 10, null, 1);
                foreach (T item in pageOfKeyword.PageOfResults)
                {
                    mathList.Add(GenericMapper<T, V>.GetDto(item));
                }
            }
            else
            {
                IList<T> lookups = BaseDAO.GetAll<T>();
                foreach (T item in lookups)
                {
                    mathList.Add(GenericMapper<T, V>.GetDto(item));
                }
            }
            return mathList;
        }

        /// <summary>
        /// Page number and size come from filterDTO, and the returned page numbers and total are
        /// copied from the DAO result, not from the filter.
        /// </summary>
        protected internal PageOf<V> GetPageOfByKeyword<T, V>(FilterDTO filterDTO, string keyword = null)
            where T : NEntity where V : IHRDTO
        {
            List<V> mathList = new List<V>();
            PageOf<T> pageOfKeyword = BaseDAO.GetPageOfEntitiesByKeyword<T>(keyword, null, null, filterDTO.PageNo, filterDTO.PageSize, null, 1);
            foreach (T item in pageOfKeyword.PageOfResults)
            {
                mathList.Add(GenericMapper<T, V>.GetDto(item));
            }
            PageOf<V> pageOf = new PageOf<V>()
            {
                PageNumber = pageOfKeyword.PageNumber,
                PageSize = pageOfKeyword.PageSize,
                PageOfResults = mathList,
                Total = pageOfKeyword.Total
            };
            return pageOf;
        }

        /// <summary>
        /// Like GetPageOfByKeyword, but it passes the caller's column list and an optional LINQ
        /// expression to narrow the query.
        /// </summary>
        protected internal PageOf<V> GetPageOfByFilter<T, V>(FilterDTO filterDto, string keyword, string[] selectColumns = null, Expression<Func<T, bool>> customFilter = null)
            where T : NEntity where V : IHRDTO
        {
            List<V> mathList = new List<V>();
            var result = BaseDAO.GetPageOfEntitiesByKeyword<T>(keyword, selectColumns, null, filterDto.PageNo, filterDto.PageSize, customFilter, 1);
            foreach (T item in result.PageOfResults)
            {
                mathList.Add(GenericMapper<T, V>.GetDto(item));
            }
            PageOf<V> pageOf = new PageOf<V>()
            {
                PageNumber = result.PageNumber,
                PageSize = result.PageSize,
                PageOfResults = mathList,
                Total = result.Total
            };
            return pageOf;
        }

        protected internal PageOf<V> GetPageOfByFilter<T, V>(string keyword, Expression<Func<T, bool>> customFilter = null)
            where T : NEntity where V : IHRDTO
        {
            List<V> mathList = new List<V>();
            // The keyword search is fixed to the Code and Name columns and always returns only the
            // first page of 10.
            var result = BaseDAO.GetPageOfEntitiesByKeyword<T>(keyword, new string[] { "Code", "Name" }, null, 1, 10, customFilter, 1);
            foreach (T item in result.PageOfResults)
            {
                mathList.Add(GenericMapper<T, V>.GetDto(item));
            }
            PageOf<V> pageOf = new PageOf<V>()
            {
                PageNumber = result.PageNumber,
                PageSize = result.PageSize,
                PageOfResults = mathList,
                Total = result.Total
            };
            return pageOf;
        }

        /// <summary>
        /// Returns one Description per item in input order; a null itemList throws when it is
        /// enumerated.
        /// </summary>
        protected internal List<string> GetDescriptionList<V>(List<V> itemList) where V : IdCodeNameDTO
        {
            List<string> returnList = new List<string>();
            foreach (var item in itemList)
            {
                returnList.Add(item.Description);
            }
            return returnList;
        }

        protected internal List<V> Get<T, V>(FilterDTO filterDTO, Type customMapperType = null, Boolean controlCache = false)
            where T : NEntity where V : IHRDTO
        {
            // The using block disposes the NPersister session when the method returns or throws,
            // after every entity has been mapped.
            using (NPersister session = new NPersister())
            {
                List<V> mathList = new List<V>();
                // Paging, criteria and ordering all come from filterDTO; unlike the keyword
                // helpers, no total is returned here.
                List<T> entityList = BaseDAO.GetEntitiesByFilterAlias<T>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList); ;
                foreach (T entity in entityList)
                {
                    if (customMapperType == null)
                    {
                        mathList.Add(GenericMapper<T, V>.GetDto(entity));
                    }
                    else
                    {
                        object[] parameters = new object[2];
                        parameters[0] = (object)entity;
                        parameters[1] = (bool)true;

                        mathList.Add((V)customMapperType.GetMethod("GetDto").Invoke(null, parameters));
                    }
                    session.Evict(entity);
                }
                return mathList;
            }
        }

        protected internal PageOf<V> GetPageOf<T, V>(FilterDTO filterDTO, Type customMapperType = null)
            where T : NEntity where V : IHRDTO
        {
            // Calls Get without controlCache, so this path never touches the cache.
            List<V> dtoList = Get<T, V>(filterDTO, customMapperType);
            PageOf<V> pageOf = new PageOf<V>()
            {
                PageNumber = filterDTO.PageNo,
                PageSize = filterDTO.PageSize,
                PageOfResults = dtoList,
                Total = (dtoList.Count < filterDTO.PageSize) ? ((filterDTO.PageNo - 1) * filterDTO.PageSize) + dtoList.Count : (filterDTO.PageNo * filterDTO.PageSize) + 1
            };
            return pageOf;
        }
        #endregion


        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) runs the cleanup hook; SuppressFinalize then tells the runtime not to
            // call a finalizer for this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty here; subclasses override it to release resources, where disposing is true when
        /// called from Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
