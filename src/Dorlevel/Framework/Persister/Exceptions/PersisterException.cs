using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Persister.Exceptions
{
    /// <summary>
    /// Veri erişim katmanının (persister) yapılandırma ve çalışma hataları
    /// </summary>
    [Serializable]
    public class PersisterException : Exception
    {
        public PersisterException(string message)
            : base(message)
        {
        }

        public PersisterException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PersisterException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
