namespace Dorlevel.HR.DTO.General
{
    public interface IListResult<T>
    {
        /// <summary>
        /// Items is settable, so it may hold null rather than an empty list.
        /// </summary>
        System.Collections.Generic.IList<T> Items { get; set; }
    }
}
