/*
 * Emits the bodies of methods overridden on a DTO proxy type. Each emitted body forwards the call
 * with the same arguments to the wrapped object held in the context's BaseInstance field and
 * returns its result. Before that, a property setter also stores 1 into that property's field and,
 * through its DbProperty, into a related property's field. Setter and getter overrides are
 * attached to the proxy's matching property definitions.
 */
#region

using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
    public class DTOMethodImplementor : ProxyMethodImplementor
    {
        public override void EmitMethodBody(IProxyContext context, System.Type baseType,
            System.Type[] interfaces,
            MethodInfo method, MethodBuilder overrideMethod)
        {
            var dtoContext = context as DTOProxyContext;
            var methodIL = overrideMethod.GetILGenerator();

            // Matching is by accessor name, such as set_Name; SingleOrDefault throws if more than
            // one proxy property matches and gives null if none does.
            var setter = dtoContext.ProxyProperties
                .Where(p => p.Property.GetSetMethod().Name == method.Name)
                .SingleOrDefault();

            if (setter != null)
            {
                methodIL.Emit(OpCodes.Ldarg_0);
                methodIL.Emit(OpCodes.Ldc_I4_1);
                methodIL.Emit(OpCodes.Stfld, setter.FieldInfo);

                if (setter.DbProperty != null)
                {
                    // DbProperty names another proxy property, and its field is set as well, so
                    // assigning this property also marks that one.
                    var dbField = dtoContext.ProxyProperties
                        .Where(p => p.Property.Name == setter.DbProperty)
                        .SingleOrDefault();

                    if (dbField.Assigned())
                    {
                        methodIL.Emit(OpCodes.Ldarg_0);
                        methodIL.Emit(OpCodes.Ldc_I4_1);
                        methodIL.Emit(OpCodes.Stfld, dbField.FieldInfo);
                    }
                }

                setter.NewProperty.SetSetMethod(overrideMethod);
            }
            else
            {
                var getter = dtoContext.ProxyProperties
                    .Where(p => p.Property.GetGetMethod().Name == method.Name)
                    .SingleOrDefault();

                if (getter.Assigned())
                {
                    getter.NewProperty.SetGetMethod(overrideMethod);
                }
            }


            // Argument 0 is the proxy itself, so method parameters start at 1; a two-parameter
            // method loads arguments 1 and 2 after the wrapped instance.
            methodIL.Emit(OpCodes.Ldarg_0);
            methodIL.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);
            var parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                methodIL.Emit(OpCodes.Ldarg, (short)(i + 1));
            }

            if (method.IsGenericMethod)
            {
                method = method.MakeGenericMethod(method.GetGenericArguments());
            }

            methodIL.Emit(OpCodes.Call, method);
            methodIL.Emit(OpCodes.Ret);
        }
    }
}
