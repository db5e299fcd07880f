using Telerik.Web.Mvc;

namespace Dorlevel.Framework.Web.DAO.Filters
{
    public class IsNullFilterDescriptor : FilterDescriptor, INFilter
    {
        /// <summary>
        /// Built like the other filters, Contains with an empty value; only FilterType marks it as
        /// IsNull.
        /// </summary>
        public IsNullFilterDescriptor(string memberName) : base(memberName, FilterOperator.Contains, "") { }

        public NFilterTypes FilterType
        {
            get { return NFilterTypes.IsNull; }
        }
    }
}
