using Dorlevel.Framework.Utils.NToolkit.CodeGeneration;
using Dorlevel.Framework.Utils.NToolkit.Parsers.Helpers;
using Dorlevel.Framework.Utils.NToolkit.Validators;
using System.Reflection;

namespace Dorlevel.Framework.Core.Proxy
{
  public static class Extensions
  {
    /// <summary>
    /// A proxy can override a method only if it is virtual or abstract, not final, and public,
    /// protected or protected internal. Object.Finalize and members declared by MarshalByRefObject
    /// are excluded.
    /// </summary>
    public static bool IsProxiable(this MethodInfo method)
    {
      if (!(method.IsFinal) && method.DeclaringType != typeof(System.MarshalByRefObject))
      {
        if (method.DeclaringType != typeof(object) || !("finalize".Equals(method.Name.ToLowerInvariant())))
        {
          return
          ((method.IsPublic || method.IsFamily) && (method.IsVirtual || method.IsAbstract))
          ||
          ((method.IsFamilyOrAssembly) && (method.IsVirtual || method.IsAbstract));
        }
      }
      return false;
    }
  }
}
