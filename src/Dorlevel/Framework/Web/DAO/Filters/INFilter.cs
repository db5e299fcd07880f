namespace Dorlevel.Framework.Web.DAO.Filters
{
    public interface INFilter
    {
        /// <summary>
        /// Tells consumers which NFilterTypes operation this filter represents.
        /// </summary>
        NFilterTypes FilterType { get; }
    }

    public enum NFilterTypes
    {
        /*
         * Null Checks
         */
        IsNull,

        IsNotNull,
        
        IsInsensitiveLike
    }
}
