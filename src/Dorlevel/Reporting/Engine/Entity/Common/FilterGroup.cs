using System.Collections.Generic;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    public class FilterGroup   
    {
        public List<ColumnFilter> Filters
        {
            get;
            set;
        }
        public FilterOperator Operator
        {
            get;
            set;
        }

        /// <summary>
        /// Exposes Operator as text: its enum member name, for callers that need a string.
        /// </summary>
        public string OperatorAsString

        {

            get

            {

                return Operator.ToString();

            }
        }
    }
}
