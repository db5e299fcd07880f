// Stand-in for ELMAH (not served by NuGet for .NET Framework): the error record, error logs, error signals and filter events that 001's HR web code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;

namespace Elmah
{
    /// <summary>One logged error: what happened, where and when.</summary>
    [Serializable]
    public class Error
    {
        public Error() { Time = DateTime.Now; }

        public Error(Exception e) : this(e, null) { }

        public Error(Exception e, HttpContext context) : this()
        {
            if (e == null) throw new ArgumentNullException("e");
            Exception = e;
            var baseException = e.GetBaseException();
            Type = baseException.GetType().FullName;
            Message = baseException.Message;
            Source = baseException.Source;
            Detail = e.ToString();
            HostName = Environment.MachineName;
            var httpException = e as HttpException;
            if (httpException != null) StatusCode = httpException.GetHttpCode();
            if (context != null)
            {
                var user = context.User;
                if (user != null && user.Identity != null) User = user.Identity.Name ?? string.Empty;
                try { Url = context.Request.RawUrl; } catch (HttpException) { }
            }
        }

        public Exception Exception { get; private set; }
        public string ApplicationName { get; set; }
        public string HostName { get; set; }
        public string Type { get; set; }
        public string Source { get; set; }
        public string Message { get; set; }
        public string Detail { get; set; }
        public string User { get; set; }
        public string Url { get; set; }
        public DateTime Time { get; set; }
        public int StatusCode { get; set; }
    }

    public class ErrorLogEntry
    {
        public ErrorLogEntry(ErrorLog log, string id, Error error)
        {
            Log = log; Id = id; Error = error;
        }

        public ErrorLog Log { get; private set; }
        public string Id { get; private set; }
        public Error Error { get; private set; }
    }

    /// <summary>Where errors are written. The default log is the one named by the elmah/errorLog section, else one in memory.</summary>
    public abstract class ErrorLog
    {
        private static readonly object SyncRoot = new object();
        private static readonly Dictionary<string, ErrorLog> Defaults = new Dictionary<string, ErrorLog>();

        public virtual string Name { get { return GetType().Name; } }
        public string ApplicationName { get; set; }

        public abstract string Log(Error error);
        public abstract ErrorLogEntry GetError(string id);
        public abstract int GetErrors(int pageIndex, int pageSize, IList errorEntryList);

        public static ErrorLog GetDefault(HttpContext context)
        {
            string application = context != null && context.Request != null ? context.Request.ApplicationPath ?? "/" : "/";
            lock (SyncRoot)
            {
                ErrorLog log;
                if (!Defaults.TryGetValue(application, out log))
                {
                    log = CreateFromConfiguration() ?? new MemoryErrorLog();
                    log.ApplicationName = application;
                    Defaults[application] = log;
                }
                return log;
            }
        }

        private static ErrorLog CreateFromConfiguration()
        {
            var config = ConfigurationManager.GetSection("elmah/errorLog") as IDictionary;
            if (config == null || !(config["type"] is string)) return null;
            var type = System.Type.GetType((string)config["type"], true);
            return (ErrorLog)Activator.CreateInstance(type, new object[] { config });
        }
    }

    /// <summary>Keeps the latest errors in memory (newest first).</summary>
    public class MemoryErrorLog : ErrorLog
    {
        private readonly List<ErrorLogEntry> _entries = new List<ErrorLogEntry>();
        private readonly int _size;

        public MemoryErrorLog() : this(500) { }
        public MemoryErrorLog(int size) { _size = size; }
        public MemoryErrorLog(IDictionary config) : this(config != null && config["size"] != null ? Convert.ToInt32(config["size"]) : 500) { }

        public override string Log(Error error)
        {
            if (error == null) throw new ArgumentNullException("error");
            var id = Guid.NewGuid().ToString();
            lock (_entries)
            {
                _entries.Insert(0, new ErrorLogEntry(this, id, error));
                if (_entries.Count > _size) _entries.RemoveAt(_entries.Count - 1);
            }
            return id;
        }

        public override ErrorLogEntry GetError(string id)
        {
            lock (_entries) return _entries.FirstOrDefault(e => e.Id == id);
        }

        public override int GetErrors(int pageIndex, int pageSize, IList errorEntryList)
        {
            lock (_entries)
            {
                if (errorEntryList != null)
                    foreach (var entry in _entries.Skip(pageIndex * pageSize).Take(pageSize)) errorEntryList.Add(entry);
                return _entries.Count;
            }
        }
    }

    /// <summary>The SQL Server error log: no SQL Server here, so it keeps its (virtual) connection string and the errors in memory.</summary>
    public class SqlErrorLog : MemoryErrorLog
    {
        private readonly string _connectionString;

        public SqlErrorLog(IDictionary config) : base(config)
        {
            if (config == null) throw new ArgumentNullException("config");
            var name = config["connectionStringName"] as string;
            if (!string.IsNullOrEmpty(name) && ConfigurationManager.ConnectionStrings[name] != null)
                _connectionString = ConfigurationManager.ConnectionStrings[name].ConnectionString;
            else
                _connectionString = config["connectionString"] as string ?? string.Empty;
            if (config["applicationName"] is string) ApplicationName = (string)config["applicationName"];
        }

        public SqlErrorLog(string connectionString)
        {
            if (connectionString == null) throw new ArgumentNullException("connectionString");
            _connectionString = connectionString;
        }

        public virtual string ConnectionString { get { return _connectionString; } }
    }

    public sealed class ErrorSignalEventArgs : EventArgs
    {
        public ErrorSignalEventArgs(Exception e, HttpContext context)
        {
            Exception = e; Context = context;
        }

        public Exception Exception { get; private set; }
        public HttpContext Context { get; private set; }
    }

    public delegate void ErrorSignalEventHandler(object sender, ErrorSignalEventArgs args);

    /// <summary>Signals an error to the modules listening for the application (one signal per application).</summary>
    public sealed class ErrorSignal
    {
        private static readonly Dictionary<HttpApplication, ErrorSignal> Signals = new Dictionary<HttpApplication, ErrorSignal>();
        private static readonly ErrorSignal NoApplication = new ErrorSignal();

        public event ErrorSignalEventHandler Raised;

        public void Raise(Exception e) { Raise(e, null); }

        public void Raise(Exception e, HttpContext context)
        {
            if (context == null) context = HttpContext.Current;
            var handler = Raised;
            if (handler != null) handler(this, new ErrorSignalEventArgs(e, context));
        }

        public static ErrorSignal FromContext(HttpContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            return Get(context.ApplicationInstance);
        }

        public static ErrorSignal Get(HttpApplication application)
        {
            if (application == null) return NoApplication;
            lock (Signals)
            {
                ErrorSignal signal;
                if (!Signals.TryGetValue(application, out signal))
                    Signals[application] = signal = new ErrorSignal();
                return signal;
            }
        }
    }

    public class ExceptionFilterEventArgs : EventArgs
    {
        public ExceptionFilterEventArgs(Exception e, object context)
        {
            if (e == null) throw new ArgumentNullException("e");
            Exception = e; Context = context;
        }

        public Exception Exception { get; private set; }
        public object Context { get; private set; }
        public bool Dismissed { get; private set; }

        public void Dismiss() { Dismissed = true; }
    }

    namespace Assertions
    {
        public interface IAssertion
        {
            bool Test(object context);
        }
    }

    /// <summary>The elmah/errorFilter section: the assertion that dismisses an error.</summary>
    public class ErrorFilterConfiguration
    {
        public ErrorFilterConfiguration(Assertions.IAssertion assertion) { Assertion = assertion; }

        public Assertions.IAssertion Assertion { get; private set; }
    }

    public class ErrorFilterModule : IHttpModule
    {
        public void Init(HttpApplication application) { }
        public void Dispose() { }

        /// <summary>What an assertion tests: the error, its HTTP status and the request.</summary>
        public class AssertionHelperContext
        {
            public AssertionHelperContext(Exception e, object context)
            {
                if (e == null) throw new ArgumentNullException("e");
                Exception = e; Context = context;
                var httpException = e.GetBaseException() as HttpException ?? e as HttpException;
                HttpStatusCode = httpException != null ? httpException.GetHttpCode() : 0;
            }

            public Exception Exception { get; private set; }
            public object Context { get; private set; }
            public int HttpStatusCode { get; private set; }
        }
    }
}
