// Stand-in for NAF.Common (vendor-internal framework, not published): the singleton holder, the tracer and the Assigned() extension.
using System;
using System.Diagnostics;

namespace NAF.Common.Types.Patterns
{
    /// <summary>One instance of T per process, created on first use.</summary>
    public static class NSingleton<T> where T : class, new()
    {
        private static readonly Lazy<T> _instance = new Lazy<T>(() => new T());

        public static T Instance()
        {
            return _instance.Value;
        }
    }
}

namespace NAF.Common.Utils.Diagnostics.Tracing
{
    /// <summary>Writes trace messages to System.Diagnostics.Trace.</summary>
    public class NTrace
    {
        public void Error(string message)
        {
            Trace.TraceError(message);
        }
    }
}

namespace NAF.Common.Utils.Extensions
{
    public static class CommonExtensions
    {
        /// <summary>True when the value is not null (for a JSON token: not null and not a JSON null).</summary>
        public static bool Assigned(this object value)
        {
            if (value == null)
                return false;
            var token = value as Newtonsoft.Json.Linq.JToken;
            return token == null || token.Type != Newtonsoft.Json.Linq.JTokenType.Null;
        }
    }
}
