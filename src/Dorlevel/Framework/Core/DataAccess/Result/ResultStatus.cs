namespace Dorlevel.Framework.Core.DataAccess.Result
{
    /// <summary>
    /// Result status of an operation returned to the client (e.g. a success flag)
    /// </summary>
    /// <typeparam name="T">Type of the status</typeparam>
    public class ResultStatus<T>
    {
        public ResultStatus(T status)
        {
            Status = status;
        }

        /// <summary>
        /// Status
        /// </summary>
        public T Status { get; set; }
    }
}
