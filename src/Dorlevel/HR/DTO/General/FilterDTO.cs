using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// A filter object for lists with most possiblities
    /// Use it in Service classes together with <see cref="NCriteria"/>
    /// </summary>
    [Serializable]
    public sealed class FilterDTO :
        IExpandable,
        IFilterDto,
        IHRDTO, IKeywordSearchFilter
    {

        #region Constructor
        public FilterDTO()
        {
            PageNo = 1;
            PageSize = 10000;
            First = false;
            Last = false;
            WithCount = false;
            KeywordMatchMode = MatchMode.Anywhere;
        }
        #endregion
        /// <summary>
        /// Criteria to be used for filtering
        /// </summary>
        public NCriteria Criteria { get; set; }

        /// <summary>
        /// Order List to be used for filtering
        /// </summary>
        public IList<NOrder> OrderList { get; set; }

        /// <summary>
        /// Page number to be retrieved
        /// Start Value = 1
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// Page size to be retrieved
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// only return first record in a db search
        /// </summary>
        public bool First { get; set; }

        /// <summary>
        /// only return last record in a db search
        /// </summary>
        public bool Last { get; set; }

        /// <summary>
        /// Return Total Count or not when defining pageing
        /// </summary>
        public bool TotalCount { get; set; }

        /// <summary>
        ///  total list count by paging or full with paging
        /// </summary>
        [Obsolete]
        public bool WithDetails { get; set; }

        /// <summary>
        /// total list count by paging or full with pagin
        /// </summary>
        public bool WithCount { get; set; }

        /// <summary>
        /// To Be Able To Expand Subcollections Or Not
        /// </summary>
        public bool ExpandLevelFull { get; set; }

        /// <summary>
        /// expandLevel,"detail-depth (default=-1)"
        /// </summary>
        public int ExpandLevel { get; set; }

        /// <summary>
        /// expand,"single items to be expanded; main object, then subs (comparison before trimming)",query,array,
        /// </summary>
        public IList<string> Expand { get; set; }

        /// <summary>
        /// fields,"returning fields; root object (comparison after trimming)",query,array,default=*
        /// </summary>
        public IList<string> Fields { get; set; }

        /// <summary>
        /// A keyword to be used for performing where statement using multiple fields of type string.
        /// </summary>
        public string Keyword { get; set; }


        /// <summary>
        /// Fields to be used to search when a keyword is specified.
        /// </summary>
        
        public IList<string> KeywordSearchFields { get; set; }

        /// <summary>
        /// Match Mode of the keyword. Default is <see cref="MatchMode.Anywhere"/>. Sql's Contains operator.
        /// </summary>
        public MatchMode KeywordMatchMode { get; set; }

        /// <summary>
        /// Telerik grid filters (the Web-API team lists put their employee filter here); FilterDao adds them to Criteria.
        /// </summary>
        public IList<Telerik.Web.Mvc.IFilterDescriptor> FilterDescriptor { get; set; }

        /// <summary>
        /// Filtreler hangi şartlar altında geçerlidir..
        /// 
        /// First ve Last birlikte true değilse ve PageSize ile PageNo negatif değilse filtre geçerlidir, yoksa değildir
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            return
                (First == false ||
                 Last == false) &&
                PageSize >= 0 &&
                PageNo >= 0;
        }
    }
}
