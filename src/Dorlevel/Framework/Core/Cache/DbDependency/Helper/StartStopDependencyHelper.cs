using Dorlevel.Framework.Types;
using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Cache.DbDependency.Helper
{
    /// <summary>
    /// Reference-counts start and stop calls per connection string. The listener starts on the
    /// first Start and stops only when the last matching Stop arrives.
    /// </summary>
    class StartStopDependencyHelper<TDbDependencyType> : NSingleton<StartStopDependencyHelper<TDbDependencyType>> where TDbDependencyType : IDbDependency, new()
    {
        Dictionary<int, string> _connectionStrings = new Dictionary<int, string>();
        Dictionary<int, int> _dependencyHitCounts = new Dictionary<int, int>();

        public void Start(string connectionString)
        {
            // Entries are keyed by the string's hash code, so strings with equal hashes share one
            // entry and one count.
            int hashCode = connectionString.GetHashCode();

            if (!_connectionStrings.ContainsKey(hashCode))
            {
                var dep = new TDbDependencyType();
                // Stopping first means a listener already running for this string is stopped
                // before a new one starts.
                dep.StopDependency(connectionString);
                dep.StartDependency(connectionString);
                // The instance is needed only to issue the start and stop calls, so it is disposed
                // at once.
                dep.Dispose();
                _connectionStrings.Add(hashCode, connectionString);
            }

            IncreaseHitCount(hashCode);
        }

        public void Stop(string connectionString)
        {
            int hashCode = connectionString.GetHashCode();

            // Two Starts then one Stop leave the count at 1 and the listener running. A Stop with
            // no prior Start does nothing.
            if (DecreaseHitCount(hashCode))
            {
                var dep = new TDbDependencyType();
                dep.StopDependency(connectionString);
                dep.Dispose();
                if (_connectionStrings.ContainsKey(hashCode))
                    _connectionStrings.Remove(hashCode);
            }
        }

        public virtual string GetRuntimeCriteria()
        {
            return String.Empty;
        }

        private void IncreaseHitCount(int hashCode)
        {
            if (_dependencyHitCounts.ContainsKey(hashCode))
                _dependencyHitCounts[hashCode] = _dependencyHitCounts[hashCode] + 1;
            else
            {
                _dependencyHitCounts.Add(hashCode, 1);
            }
        }

        private bool DecreaseHitCount(int hashCode)
        {
            if (_dependencyHitCounts.ContainsKey(hashCode))
            {
                _dependencyHitCounts[hashCode] = _dependencyHitCounts[hashCode] - 1;

                if (_dependencyHitCounts[hashCode] == 0)
                {
                    _dependencyHitCounts.Remove(hashCode);
                    return true;
                }
            }
            return false;
        }
    }
}
