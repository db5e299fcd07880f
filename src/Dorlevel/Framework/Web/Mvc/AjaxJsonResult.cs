namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// The body of a JSON answer to an ajax call: Success and the data (the Employee and Notification screens return it through Json(...)).
    /// </summary>
    public class AjaxJsonResult<T>
    {
        public AjaxJsonResult(T data)
        {
            Success = true;
            Data = data;
        }

        public bool Success { get; protected set; }

        public T Data { get; protected set; }
    }

    /// <summary>
    /// The body of a JSON answer that reports a failure (Success is false).
    /// </summary>
    public class ErrorJsonResult<T> : AjaxJsonResult<T>
    {
        public ErrorJsonResult(T data) : base(data)
        {
            Success = false;
        }
    }
}
