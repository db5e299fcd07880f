using Dorlevel.Common.Data.Repository;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.Mvc.Resource;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Generic tipe partial view a geçebilmek için oluşturuldu
    /// Partial viewda Model.PageOfResults olarakda kullanılabilir.
    /// </summary>
    [Serializable]
    public class NGridData<T> : INGridData
    {
        #region Members 

        private readonly object _pageOfResults;
        /// <summary>
        /// Defaults of 25 rows and page 1 stay in effect when no page data is passed in.
        /// </summary>
        int _pageSize = 25;
        int _currentPage = 1;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Pageable false and GridName null, unlike the named constructors, which set
        /// Pageable to true.
        /// </summary>
        public NGridData()
        {
            
        }

        public NGridData(string name)
            : this(name, null)
        {
        }


        public NGridData(string name, IPageOf pageOfData)
        {
            Total = 0;
            GridName = name;
            Pageable = true;

            // Without page data the results stay null, Total stays 0 and the paging defaults are
            // kept.
            if (pageOfData.Assigned<IPageOf>())
            {
                _pageOfResults = pageOfData.PageOfResultsO;

                _pageSize = pageOfData.PageSize;
                Total = pageOfData.Total;
                _currentPage = pageOfData.PageNumber;
            }
        }

        #endregion


        #region Properties

        /// <summary>
        /// For the non-generic NGridData this is always typeof(object).
        /// </summary>
        public Type EntityType
        {
            get { return  typeof(T); }
        }

        public bool Pageable { get; set; }

        public string GridName { get; set; }

        public int CurrentPage { get { return _currentPage; } set { _currentPage = value; } }

        public int PageSize { get { return _pageSize; } set { _pageSize = value; } }

        public int Total { get; set; }

        /// <summary>
        /// Read-only; it can only be set by a constructor.
        /// </summary>
        public object PageOfResults
        {
            get { return _pageOfResults; }
        }

        #endregion
    }

    /// <summary>
    /// Partial view a geçebilmek için oluşturuldu
    /// Partial viewda Model.PageOfResults olarakda kullanılabilir.
    /// </summary>
    [Serializable]
    public class NGridData : NGridData<object>
    {
        public NGridData(string name)
            : base(name, null)
        {

        }

        public NGridData(string name, IPageOf pageOfData)
            : base(name, pageOfData)
        {

        }
    }
}
