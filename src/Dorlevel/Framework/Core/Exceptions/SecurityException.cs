using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.Exceptions
{
    [Serializable]
    public class SecurityException : Exception
    {
        public SecurityException()
        {
        }

        public SecurityException(string message) : base(message)
        {
        }

        public SecurityException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// This is the deserialization constructor. The [Serializable] exception needs it to be
        /// rebuilt from SerializationInfo.
        /// </summary>
        protected SecurityException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
