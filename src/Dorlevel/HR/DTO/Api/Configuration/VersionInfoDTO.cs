using System;

namespace Dorlevel.HR.DTO.Api.Configuration
{
    /// <summary>
    /// This is a product and version pair. Both are plain strings, and no format is enforced.
    /// </summary>
    public class VersionInfoDTO:IHRDTO
    {
        public string Product { get; set; }
        public string Version { get; set; }

    }
}
