using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.DataAccess.Result
{
    /// <summary>
    /// Page object
    /// </summary>
    public class PageOf : IPageOf
    {
        /// <summary>
        /// Total
        /// </summary>
        public Int32 Total { get; set; }

        /// <summary>
        /// PageNumber
        /// </summary>
        public Int32 PageNumber { get; set; }

        /// <summary>
        /// PageSize
        /// </summary>
        public Int32 PageSize { get; set; }

        /// <summary>
        /// List of objects of T
        /// </summary>
        public Object PageOfResultsO { get; set; }

        /// <summary>
        /// found using alternative key (integrationcode, key etc. user-defined key preferences)
        /// </summary>
        public Boolean FoundFromAlternativeKey { get; set; }
    }

    /// <summary>
    /// Page object
    /// </summary>
    /// <typeparam name="T">Entity</typeparam>
    public class PageOf<T> : IPageOf<T>, IPageOf
    {
        /// <summary>
        /// Total
        /// </summary>
        public Int32 Total { get; set; }

        /// <summary>
        /// PageNumber
        /// </summary>
        public Int32 PageNumber { get; set; }

        /// <summary>
        /// PageSize
        /// </summary>
        public Int32 PageSize { get; set; }

        /// <summary>
        /// List of objects of T
        /// </summary>
        public ICollection<T> PageOfResults { get; set; }

        /// <summary>
        /// List of objects of T
        /// </summary>
        public Object PageOfResultsO { get { return this.PageOfResults; } }

        /// <summary>
        /// found using alternative key (integrationcode, key etc. user-defined key preferences)
        /// </summary>
        public Boolean FoundFromAlternativeKey { get; set; }
    }
}
