using System;
using System.Reflection;
using NHibernate.Type;
using NHibernate.Engine;
using NHibernate.Proxy.DynamicProxy;
using NHibernate.Proxy;
using NHibernate.Id;
using NHibernate.Cfg.MappingSchema;

namespace Dorlevel.Framework.Persister.Hibernate.Proxy
{
    [Serializable]
    public class PropertyReaderInitializer : DefaultLazyInitializer,IInterceptor
    {
        [NonSerialized]
                private static readonly MethodInfo exceptionInternalPreserveStackTrace = typeof(System.Exception).GetMethod("InternalPreserveStackTrace", BindingFlags.NonPublic | BindingFlags.Instance);

        public PropertyReaderInitializer(string entityName, System.Type persistentClass, object id, MethodInfo getIdentifierMethod, MethodInfo setIdentifierMethod, IAbstractComponentType componentType, ISessionImplementor session)
            : base(entityName, persistentClass, id, getIdentifierMethod, setIdentifierMethod, componentType, session)
        {
        }


        #region IInterceptor Members

        public object Intercept(InvocationInfo info)
        {
            object target;
            try
            {
                target = base.Invoke(info.TargetMethod, info.Arguments, info.Target);
                // InvokeImplementation marks a call the base initializer did not answer itself;
                // any other result is returned as is.
                if (target != InvokeImplementation)
                    return target;
                // Without a session the real entity is not loaded, so the call returns the return
                // type's default: 0 for int, null for a reference type.
                if (IsConnectedToSession)
                    target = info.TargetMethod.Invoke(GetImplementation(), info.Arguments);
                else
                    target = info.TargetMethod.ReturnType.IsValueType ? Activator.CreateInstance(info.TargetMethod.ReturnType): null;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                // Only a TargetInvocationException falls back to the base interceptor; if that
                // also throws, null is returned.
                object returnValue = null;
                try
                {
                    returnValue = base.Intercept(info);
                }
                catch (Exception)
                {
                }


                return returnValue;
            }
            return target;
        }

 

        #endregion
    }

 
}
