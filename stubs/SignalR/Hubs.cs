// Stand-in for SignalR 0.5 hubs (not served by NuGet): group membership is kept per hub, and calls on Clients are queued per
// connection (Outbox) for a transport to deliver; no browser transport is hosted here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using SignalR.Hubs;

namespace SignalR
{
    public interface IGroupManager
    {
        void Add(string connectionId, string groupName);
        void Remove(string connectionId, string groupName);
    }

    public interface IConnectionManager
    {
        IHubContext GetHubContext<T>() where T : IHub;
    }

    public static class GlobalHost
    {
        static readonly IConnectionManager _connectionManager = new ConnectionManager();

        public static IConnectionManager ConnectionManager
        {
            get { return _connectionManager; }
        }
    }

    internal class ConnectionManager : IConnectionManager
    {
        readonly ConcurrentDictionary<Type, HubContext> _contexts = new ConcurrentDictionary<Type, HubContext>();

        public IHubContext GetHubContext<T>() where T : IHub
        {
            return _contexts.GetOrAdd(typeof(T), t => new HubContext());
        }
    }
}

namespace SignalR.Hubs
{
    [AttributeUsage(AttributeTargets.Class)]
    public class HubNameAttribute : Attribute
    {
        public HubNameAttribute(string hubName) { HubName = hubName; }

        public string HubName { get; private set; }
    }

    public class HubCallerContext
    {
        public HubCallerContext(string connectionId) { ConnectionId = connectionId; }

        public string ConnectionId { get; private set; }
    }

    public interface IHub
    {
        HubCallerContext Context { get; set; }
        IGroupManager Groups { get; set; }
        dynamic Clients { get; set; }
    }

    public interface IHubContext
    {
        dynamic Clients { get; }
        IGroupManager Groups { get; }
    }

    public abstract class Hub : IHub
    {
        public HubCallerContext Context { get; set; }
        public IGroupManager Groups { get; set; }
        public dynamic Clients { get; set; }
    }

    /// <summary>A call made on a client (method name and arguments), waiting for a transport.</summary>
    public class ClientCall
    {
        public string Method { get; set; }
        public object[] Args { get; set; }
    }

    internal class HubContext : IHubContext, IGroupManager
    {
        readonly ConcurrentDictionary<string, HashSet<string>> _groups = new ConcurrentDictionary<string, HashSet<string>>();
        internal readonly ConcurrentDictionary<string, ConcurrentQueue<ClientCall>> Outbox = new ConcurrentDictionary<string, ConcurrentQueue<ClientCall>>();

        public HubContext() { Clients = new ClientsProxy(this); }

        public dynamic Clients { get; private set; }

        public IGroupManager Groups { get { return this; } }

        public void Add(string connectionId, string groupName)
        {
            var members = _groups.GetOrAdd(groupName, g => new HashSet<string>());
            lock (members) members.Add(connectionId);
            Outbox.GetOrAdd(connectionId, c => new ConcurrentQueue<ClientCall>());
        }

        public void Remove(string connectionId, string groupName)
        {
            HashSet<string> members;
            if (_groups.TryGetValue(groupName, out members))
                lock (members) members.Remove(connectionId);
        }

        internal void Enqueue(IEnumerable<string> connectionIds, string method, object[] args)
        {
            foreach (var id in connectionIds)
                Outbox.GetOrAdd(id, c => new ConcurrentQueue<ClientCall>()).Enqueue(new ClientCall { Method = method, Args = args });
        }

        internal IEnumerable<string> Group(string groupName)
        {
            HashSet<string> members;
            if (!_groups.TryGetValue(groupName, out members)) return Enumerable.Empty<string>();
            lock (members) return members.ToList();
        }
    }

    // Clients: Clients.method(args) goes to every connection; Clients[connectionIdOrGroup].method(args) to that connection or group
    internal class ClientsProxy : DynamicObject
    {
        readonly HubContext _context;
        readonly string _target;

        public ClientsProxy(HubContext context, string target = null) { _context = context; _target = target; }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            result = new ClientsProxy(_context, Convert.ToString(indexes[0]));
            return true;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            IEnumerable<string> targets;
            if (_target == null)
                targets = _context.Outbox.Keys.ToList();
            else
            {
                var group = _context.Group(_target).ToList();
                targets = group.Count > 0 ? group : new List<string> { _target };
            }
            _context.Enqueue(targets, binder.Name, args);
            result = null;
            return true;
        }
    }
}
