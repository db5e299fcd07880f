/*
 * Builds proxy method overrides with Reflection.Emit as a template method. CreateProxiedMethod
 * defines a public virtual method on the TypeBuilder with the original signature, and subclasses
 * supply the body through EmitMethodBody. Generic methods get fresh type parameters named T0, T1
 * and so on. ReplaceGenericParameters rewrites the return and parameter types so they refer to
 * these new parameters instead of the original method's.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dorlevel.Framework.Core.Utils;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.Core.Proxy
{
    /// <summary>
    /// This abstract base class simplifies method overriding code. This class is the root and is implemented for non-specific purpose.
    /// </summary>
    public abstract class ProxyMethodImplementor
    {
        /// <summary>
        /// Emits the method body.
        /// </summary>
        /// <param name="context">The proxy context.</param>
        /// <param name="baseType">The base type.</param>
        /// <param name="interfaces">The interfaces.</param>
        /// <param name="methodInfo">The method information.</param>
        /// <param name="overrideMethod">The override method.</param>
        public abstract void EmitMethodBody(
            IProxyContext context,
            Type baseType,
            Type[] interfaces,
            MethodInfo methodInfo,
            MethodBuilder overrideMethod
            );

        /// <summary>
        /// Creates the proxied method.
        /// </summary>
        /// <param name="context">The proxy context.</param>
        /// <param name="typeBuilder">The type builder.</param>
        /// <param name="baseType">The base type.</param>
        /// <param name="interfaces">The interfaces.</param>
        /// <param name="method">The method.</param>
        public void CreateProxiedMethod(
            IProxyContext context,
            TypeBuilder typeBuilder,
            Type baseType,
            Type[] interfaces,
            MethodInfo method)
        {
            var parameters = method.GetParameters();

            // The signature first uses the original types; for a generic method they are replaced
            // below, because the builder's own type parameters exist only after
            // DefineGenericParameters.
            MethodBuilder methodBuilder = typeBuilder.DefineMethod(method.Name,
                MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                CallingConventions.HasThis,
                method.ReturnType,
                parameters.Select(param => param.ParameterType).ToArray());

            var genericArguments = method.GetGenericArguments();
            if (genericArguments.Length > 0)
            {
                var typeNames = new List<string>();
                for (int i = 0; i < genericArguments.Length; i++)
                {
                    typeNames.Add(string.Format("T{0}", i));
                }

                GenericTypeParameterBuilder[] typeParameters = methodBuilder.DefineGenericParameters(typeNames.ToArray());

                for (int i = 0; i < genericArguments.Length; i++)
                {
                    // Each original parameter's constraints are copied onto the new parameter at
                    // the same position, through SetInterfaceConstraints.
                    typeParameters[i].SetInterfaceConstraints(genericArguments[i].GetGenericParameterConstraints());
                }

                methodBuilder.SetReturnType(ReplaceGenericParameters(method.ReturnType, genericArguments, typeParameters));
                methodBuilder.SetParameters(parameters.Select(param => ReplaceGenericParameters(param.ParameterType, genericArguments, typeParameters)).ToArray());
            }
            ILGenerator ilGenerator = methodBuilder.GetILGenerator();

            // The body is emitted only after the signature is final, so the subclass receives a
            // MethodBuilder with its complete signature.
            EmitMethodBody(context, baseType, interfaces, method, methodBuilder);

        }

        /// <summary>
        /// Recursively maps a type from the original method's generic parameters to the new ones,
        /// rebuilding by-ref, pointer, array and constructed generic types around the mapped parts.
        /// For example, with T mapped to T0, List&lt;T&gt;[] becomes List&lt;T0&gt;[] and a ref T
        /// parameter becomes ref T0. A type containing no generic parameter comes back as the same
        /// type.
        /// </summary>
        private static Type ReplaceGenericParameters(Type type, Type[] genericArguments, Type[] typeParameters)
        {
            int index = Array.IndexOf(genericArguments, type);
            if (index >= 0) return typeParameters[index];
            if (type.IsByRef) return ReplaceGenericParameters(type.GetElementType(), genericArguments, typeParameters).MakeByRefType();
            if (type.IsPointer) return ReplaceGenericParameters(type.GetElementType(), genericArguments, typeParameters).MakePointerType();
            if (type.IsArray)
            {
                Type elementType = ReplaceGenericParameters(type.GetElementType(), genericArguments, typeParameters);
                // Rank 1 uses MakeArrayType() because MakeArrayType(1) yields a multidimensional
                // array type of rank one, not an ordinary single-dimensional array.
                return type.GetArrayRank() == 1 ? elementType.MakeArrayType() : elementType.MakeArrayType(type.GetArrayRank());
            }
            if (type.IsGenericType)
            {
                return type.GetGenericTypeDefinition().MakeGenericType(
                    type.GetGenericArguments().Select(arg => ReplaceGenericParameters(arg, genericArguments, typeParameters)).ToArray());
            }
            return type;
        }
    }
}
