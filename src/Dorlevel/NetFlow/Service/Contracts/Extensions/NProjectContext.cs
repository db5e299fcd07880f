/*
 * Holds the settings that workflow project code reads, choosing between two stores. While any
 * execution exists, settings are looked up per instance id in a concurrent dictionary that callers
 * fill and empty through Runtime. Otherwise the single Designtime.CurrentSettings value is
 * returned and the instance id is ignored.
 */
using System;
using System.Collections.Concurrent;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Execution;

namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    // Project context'leri bu class'da tutulur.
    internal static class NProjectContext
    {
        public static Boolean InDesignMode
        {
            get { return !NExecutionContext.AnyExecutionExists(); }
        }

        /// <summary>
        /// At run time, an id that NotAssigned reports as unassigned returns null, and so does an
        /// id with no stored entry.
        /// </summary>
        public static NxmSettings Settings(Guid? instanceId)
        {
            if (!InDesignMode)
            {
                if (instanceId.NotAssigned())
                    return null;

                return Runtime.GetSettings(instanceId.Value);
            }

            return Designtime.CurrentSettings;

        }

        #region sub class'ları

        public static class Runtime
        {
            #region Private Static Members

            private static ConcurrentDictionary<Guid, NxmSettings> RuntimeSettings = new ConcurrentDictionary<Guid, NxmSettings>();

            #endregion

            #region Public Static Methods

            public static void AddOrUpdateSettings(Guid instanceId, NxmSettings settings)
            {
                // An existing entry for the id is replaced by the new settings rather than kept.
                RuntimeSettings.AddOrUpdate(instanceId, settings, (keyToFind, oldItem) => { return settings; });
            }

            public static Boolean RemoveSettings(Guid instanceId)
            {
                NxmSettings result = null;
                // Returns false when the id has no entry, so removing twice is harmless.
                return RuntimeSettings.TryRemove(instanceId, out result);
            }

            public static NxmSettings GetSettings(Guid instanceId)
            {
                NxmSettings setting = null;
                return RuntimeSettings.TryGetValue(instanceId, out setting) ? setting : null;
            }

            #endregion
        }

        public static class Designtime
        {
            #region Public Static Properties

            public static NxmSettings CurrentSettings
            {
                get;
                set;
            }

            #endregion
        }

        #endregion
    }
}
