using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.Exceptions
{
    /// <summary>
    /// Application configuration exception
    /// </summary>
    [Serializable]
    public class ApplicationConfigurationException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationConfigurationException() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        public ApplicationConfigurationException(String message) : base(message) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="inner">Inner exception</param>
        public ApplicationConfigurationException(String message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected ApplicationConfigurationException(System.Runtime.Serialization.SerializationInfo info,
                   System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
