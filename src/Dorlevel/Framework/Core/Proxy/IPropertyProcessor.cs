using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Dorlevel.Framework.Core.Proxy
{
    public interface IPropertyProcessor
    {
        /// <summary>
        /// Receives a TypeBuilder, so it can add members only before CreateType is called.
        /// </summary>
        void ProcessProperty(IProxyContext context,TypeBuilder typeBuilder, Type baseType, Type[] interfaces, PropertyInfo property);
    }
}
