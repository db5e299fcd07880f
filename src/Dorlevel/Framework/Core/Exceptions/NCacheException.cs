using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.Exceptions
{
    /// <summary>
    /// Cache exception
    /// </summary>
    [Serializable]
    public class CacheException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CacheException() { }

        public CacheException(String message) : base(message) { }

        public CacheException(String message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Needed to rebuild the exception when it is deserialized, as the type is marked
        /// Serializable.
        /// </summary>
        protected CacheException(System.Runtime.Serialization.SerializationInfo info,
                   System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
