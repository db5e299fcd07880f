using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Common.Data.DataTypes
{
  /// <summary>
  /// Lookup set of primitive-like types plus Object and String. DateTime, Guid and nullable forms
  /// such as int? are not in it.
  /// </summary>
  public static class TypeHelper
  {
    private static readonly IList<Type> DotNetSystemTypes;

    static TypeHelper()
    {
      DotNetSystemTypes = new List<Type>();

      DotNetSystemTypes.Add(typeof(System.Boolean));
      DotNetSystemTypes.Add(typeof(System.Byte));
      DotNetSystemTypes.Add(typeof(System.SByte));
      DotNetSystemTypes.Add(typeof(System.Char));
      DotNetSystemTypes.Add(typeof(System.Decimal));
      DotNetSystemTypes.Add(typeof(System.Double));
      DotNetSystemTypes.Add(typeof(System.Single));
      DotNetSystemTypes.Add(typeof(System.Int32));
      DotNetSystemTypes.Add(typeof(System.UInt32));
      DotNetSystemTypes.Add(typeof(System.Int64));
      DotNetSystemTypes.Add(typeof(System.UInt64));
      DotNetSystemTypes.Add(typeof(System.Object));
      DotNetSystemTypes.Add(typeof(System.Int16));
      DotNetSystemTypes.Add(typeof(System.UInt16));
      DotNetSystemTypes.Add(typeof(System.String));
    }

    /// <summary>
    /// Matches by exact Type equality, so a derived type or a Nullable&lt;T&gt; returns false. A
    /// null type returns false instead of throwing.
    /// </summary>
    public static bool IsBuiltinType(this Type type)
    {
      return DotNetSystemTypes.Contains(type);
    }
  }
}
