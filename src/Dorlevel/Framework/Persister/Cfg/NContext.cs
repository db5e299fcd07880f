using System;
using Dorlevel.Framework.Persister.Database;

namespace Dorlevel.Framework.Persister.Cfg
{
    /// <summary>
    /// Defines NContext level
    /// </summary>
    public enum NContextLevel
    {
        /// <summary>
        /// Single context level, where only one context instance at a time in the thread
        /// </summary>
        Single,
        /// <summary>
        /// Default context level, predefined default name will be used if any context doesn't exist within a thread
        /// </summary>
        Default,
        /// <summary>
        /// Custom context level, context name should be specified along with context level property
        /// </summary>
        Custom,
        /// <summary>
        /// One context for the whole process (services)
        /// </summary>
        OneContextForEverything,
    }
}
