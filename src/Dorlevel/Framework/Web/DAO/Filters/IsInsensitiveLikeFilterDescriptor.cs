using Telerik.Web.Mvc;

namespace Dorlevel.Framework.Web.DAO.Filters
{
    public class IsInsensitiveLikeFilterDescriptor : FilterDescriptor, INFilter
    {
        /// <summary>
        /// The base operator is always Contains with an empty value; FilterType is what
        /// distinguishes this filter.
        /// </summary>
        public IsInsensitiveLikeFilterDescriptor(string memberName) : base(memberName, FilterOperator.Contains, "") { }

        public NFilterTypes FilterType
        {
            get { return NFilterTypes.IsInsensitiveLike; }
        }
    }
}
