using Telerik.Web.Mvc;

namespace Dorlevel.Framework.Web.DAO.Filters
{
    public class IsNotNullFilterDescriptor : FilterDescriptor, INFilter
    {
        /// <summary>
        /// Built like the other filters, Contains with an empty value; only FilterType marks it as
        /// IsNotNull.
        /// </summary>
        public IsNotNullFilterDescriptor(string memberName) : base(memberName, FilterOperator.Contains, "") { }

        public NFilterTypes FilterType
        {
            get { return NFilterTypes.IsNotNull; }
        }
    }
}
