using System;

namespace ValvaTia.Shared.Exceptions
{
    /// <summary>
    /// Its own type, so license failures can be caught apart from other exceptions.
    /// </summary>
    public class LicenseException : Exception
    {
        public LicenseException()
        {
        }
        public LicenseException(string message) : base(message)
        {
        }
    }

}
