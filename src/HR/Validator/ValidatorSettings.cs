using System.Collections.Concurrent;

namespace HR.Validator
{
    public static class ValidatorSettings
    {
        /// <summary>
        /// Static, so one value is shared by the whole process.
        /// </summary>
        public static bool HasLogoIntegration { get; set; }
    }
}
