namespace Dorlevel.Common.Products.Mvc
{
    public class NSortDescriptor
    {
        public NSortDescriptor()
        {
        }

        /// <summary>
        /// Direction defaults to Asc here; the parameterless constructor leaves the enum's default
        /// value.
        /// </summary>
        public NSortDescriptor(string member, NSortDirection sortDirection = NSortDirection.Asc)
        {
            Member = member;
            SortDirection = sortDirection;
        }

        public string Member { get; set; }

        public NSortDirection SortDirection { get; set; }
    }
}
