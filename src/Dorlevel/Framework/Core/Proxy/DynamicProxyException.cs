using System;

namespace Dorlevel.Framework.Core.Proxy
{
  [Serializable]
  public class DynamicProxyException : Exception
  {
    public DynamicProxyException() { }
    public DynamicProxyException(string message) : base(message) { }
    public DynamicProxyException(string message, Exception inner) : base(message, inner) { }
    /// <summary>
    /// Serialization constructor that lets this [Serializable] exception be rebuilt from serialized
    /// data.
    /// </summary>
    protected DynamicProxyException(
    System.Runtime.Serialization.SerializationInfo info,
    System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
  }
}
