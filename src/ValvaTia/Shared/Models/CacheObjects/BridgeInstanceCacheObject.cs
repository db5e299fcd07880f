using System;

namespace ValvaTia.Shared.Models.CacheObjects
{
    /// <summary>
    /// Cache entry describing a running bridge instance and its process.
    /// </summary>
    public class BridgeInstanceCacheObject
    {
        public string Name { get; set; }
        public int ProcessId { get; set; }
        public string SessionId { get; set; }
        public DateTime StartedAt { get; set; }
    }
}
