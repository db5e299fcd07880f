namespace Dorlevel.Common.Web.Modules
{
    /// <summary>
    /// ALL is a wildcard used in handler lookup, not an HTTP verb.
    /// </summary>
    public enum NHttpMethod
    {
        POST = 0,
        GET = 1,
        HEAD = 2,
        PUT = 3,
        DELETE = 4,
        ALL = 5
    }
}
