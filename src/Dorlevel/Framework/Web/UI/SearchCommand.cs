namespace Dorlevel.Framework.Web.UI
{
    public class SearchCommand
    {
        #region "Constructor"

        /// <summary>
        /// Defaults are page 1 with 10 rows, used when callers leave these values unset.
        /// </summary>
        public SearchCommand()
        {
            Page = 1;
            PageSize = 10;
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// Page Indicator
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Page Size Indicator
        /// </summary>
        public int PageSize { get; set; }

        #endregion
        
    }
}
