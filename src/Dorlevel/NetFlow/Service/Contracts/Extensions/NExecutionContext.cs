using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    // Execution Context'ler bu class'da tutulur.
    internal static class NExecutionContext
    {
        #region private members

        private static ConcurrentDictionary<Guid, NActivityBookmarkResult> results = new ConcurrentDictionary<Guid, NActivityBookmarkResult>();
        private static ConcurrentDictionary<Guid, Dictionary<String, Object>> inputs = new ConcurrentDictionary<Guid, Dictionary<string, object>>();

        #endregion

        #region public Methods

        /// <summary>
        /// Last write wins: an existing entry for the instance is replaced, not merged.
        /// </summary>
        public static void AddUpdateResult(Guid instanceID, NActivityBookmarkResult result)
        {
            results.AddOrUpdate(instanceID, result, (keyToFind, oldItem) => { return result; });
        }

        public static Boolean RemoveResult(Guid instanceID)
        {
            NActivityBookmarkResult result = null;
            return results.TryRemove(instanceID, out result);
        }

        public static NActivityBookmarkResult GetResult(Guid instanceID)
        {
            NActivityBookmarkResult result = null;
            // A missing instance returns null rather than throwing.
            return results.TryGetValue(instanceID, out result) ? result : null;
        }

        public static void AddOrUpdateInputs(Guid instanceID, Dictionary<String, Object> instanceInputs)
        {
            inputs.AddOrUpdate(instanceID, instanceInputs, (keyToFind, oldItem) => { return instanceInputs; });
        }

        public static Boolean RemoveInputs(Guid instanceID)
        {
            // This local shadows the static field, so the field is qualified by the class name
            // below.
            Dictionary<String, Object> inputs = null;
            return NExecutionContext.inputs.TryRemove(instanceID, out inputs);
        }

        public static Dictionary<String, Object> GetInputs(Guid instanceID)
        {
            Dictionary<String, Object> inputs = null;
            return NExecutionContext.inputs.TryGetValue(instanceID, out inputs) ? inputs : null;
        }

        /// <summary>
        /// An instance counts as running only while a result entry exists, whether or not its
        /// inputs are stored.
        /// </summary>
        public static Boolean InstanceIsRunning(Guid instanceID)
        {
            return results.ContainsKey(instanceID);
        }

        /// <summary>
        /// Only stored inputs are checked, so an instance whose result was removed still counts
        /// while its inputs remain.
        /// </summary>
        public static Boolean AnyExecutionExists()
        {
            return inputs.Count > 0;
        }

        #endregion
    }
}
