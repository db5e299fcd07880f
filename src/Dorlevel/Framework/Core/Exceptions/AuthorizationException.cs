using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.Exceptions
{
    [Serializable]
    public class AuthorizationException : Exception
    {
        public AuthorizationException()
        {
        }

        public AuthorizationException(string message) : base(message)
        {
        }

        public AuthorizationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// This is the deserialization constructor. The [Serializable] exception needs it to be
        /// rebuilt from SerializationInfo.
        /// </summary>
        protected AuthorizationException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
