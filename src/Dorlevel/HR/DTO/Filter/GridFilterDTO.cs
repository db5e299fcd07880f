using System;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.DTO.Filter
{
    public class GridFilterDTO :IHRDTO
    {
        public string Member { get; set; }
        /// <summary>
        /// Value is typed object, so any value is accepted here. Operator comes from
        /// Telerik.Web.Mvc.
        /// </summary>
        public Object Value { get; set; }
        public FilterOperator Operator { get; set; }
    }
}
