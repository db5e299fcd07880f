using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.Exceptions
{
    /// <summary>
    /// DS exception
    /// </summary>
    [Serializable]
    public class NDSException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NDSException() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        public NDSException(String message) : base(message) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="inner">Inner exception</param>
        public NDSException(String message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected NDSException(System.Runtime.Serialization.SerializationInfo info,
                   System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
