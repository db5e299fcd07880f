using Dorlevel.Framework.Persiter.Proxy;
using Dorlevel.Framework.Utils.NToolkit;
using NHibernate.Proxy;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
  public static class DTOProxyManager
  {
    /// <summary>
    /// The static constructor runs before any member is used, so IDTOProxy is registered with the
    /// serializer before any proxy exists.
    /// </summary>
    static DTOProxyManager()
    {
      Serializer.AddBaseSerializableType(typeof(IDTOProxy));
    }

    static NProxyFactory dtoProxyFactory = new DTOProxyFactory();
    static DynProxyTypeValidator proxyTypeValidator = new DynProxyTypeValidator();

    public static T CreateDTOProxy<T>()
    {
      ValidateType(typeof(T));
      return dtoProxyFactory.CreateProxy<T>();
    }

    public static object CreateDTOProxy(Type baseType)
    {
      ValidateType(baseType);
      // Unlike the generic overload, this one calls Initialize. A result that is not an IDTOProxy
      // comes back as null.
      var result = dtoProxyFactory.CreateProxy(baseType) as IDTOProxy;
      if (result != null)
        result.Initialize();
      return result;
    }

    public static Type GetRealTypeOf(Type proxyType)
    {
      return dtoProxyFactory.GetRealType(proxyType);
    }

    /// <summary>
    /// A null or empty error list passes. Otherwise all errors are joined by newlines into one
    /// exception.
    /// </summary>
    public static void ValidateType(Type t)
    {
      var errors = proxyTypeValidator.ValidateType(t);
      if (errors != null && errors.Count > 0)
        throw new DynamicProxyException(String.Join("\n", errors.ToArray()));
    }
  }
}
