using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dorlevel.Framework.Core.Proxy
{
    /// <summary>
    /// Proxy üretimi sırasında bir tipe ait bilgileri taşıyan bağlam (DTOProxyContext: alanlar ve temel nesne)
    /// </summary>
    public interface IProxyContext
    {
    }

    /// <summary>
    /// Çalışma anında (Reflection.Emit) bir tipten türeyen proxy tipi üretir: kurucu, property'ler (IPropertyProcessor),
    /// override edilen metotlar (ProxyMethodImplementor) ve türeyen sınıfın eklemeleri (Do*CustomInjection). Üretilen tip önbellekte tutulur.
    /// </summary>
    public abstract class NProxyFactory
    {
        private static readonly object BuilderLock = new object();
        private static ModuleBuilder _moduleBuilder;

        private readonly ConcurrentDictionary<Type, Type> _proxyTypes = new ConcurrentDictionary<Type, Type>();
        private readonly ConcurrentDictionary<Type, Type> _realTypes = new ConcurrentDictionary<Type, Type>();

        protected ProxyMethodImplementor _methodImpl;
        protected IPropertyProcessor _propImpl;

        public T CreateProxy<T>()
        {
            return (T)CreateProxy(typeof(T));
        }

        public object CreateProxy(Type baseType)
        {
            return Activator.CreateInstance(GetProxyType(baseType));
        }

        /// <summary>
        /// Proxy tipinin üretildiği asıl tip; proxy olmayan tip kendisidir
        /// </summary>
        public Type GetRealType(Type proxyType)
        {
            Type realType;
            return proxyType != null && _realTypes.TryGetValue(proxyType, out realType) ? realType : proxyType;
        }

        public Type GetProxyType(Type baseType)
        {
            return _proxyTypes.GetOrAdd(baseType, t =>
            {
                lock (BuilderLock)
                {
                    Type proxyType = BuildProxyType(t);
                    _realTypes[proxyType] = t;
                    return proxyType;
                }
            });
        }

        private Type BuildProxyType(Type baseType)
        {
            Type[] interfaces = GetCommonInterfaces().ToArray();
            TypeBuilder typeBuilder = GetModuleBuilder().DefineType(
                string.Format("{0}Proxy_{1:N}", baseType.Name, Guid.NewGuid()),
                TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.Serializable,
                baseType,
                interfaces);

            IProxyContext context = CreateContext();

            DoPreCustomInjection(context, typeBuilder, baseType, interfaces);

            ConstructorInfo baseConstructor = baseType.GetConstructor(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (baseConstructor == null)
                throw new DynamicProxyException(string.Format("'{0}' has no parameterless constructor", baseType.FullName));
            DefineConstructor(context, typeBuilder, baseType, baseConstructor);

            if (_propImpl != null)
            {
                foreach (PropertyInfo property in baseType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    MethodInfo setter = property.GetSetMethod();
                    if (property.GetIndexParameters().Length == 0 && (setter == null || setter.IsProxiable()))
                        _propImpl.ProcessProperty(context, typeBuilder, baseType, interfaces, property);
                }
            }

            if (_methodImpl != null)
            {
                foreach (MethodInfo method in GetProxiableMethods(baseType, interfaces))
                    _methodImpl.CreateProxiedMethod(context, typeBuilder, baseType, interfaces, method);
            }

            DoPostCustomInjection(context, typeBuilder, baseType, interfaces);

            return typeBuilder.CreateType();
        }

        private static ModuleBuilder GetModuleBuilder()
        {
            if (_moduleBuilder == null)
            {
                AssemblyBuilder assemblyBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(
                    new AssemblyName("Dorlevel.Framework.Core.Proxies"), AssemblyBuilderAccess.Run);
                _moduleBuilder = assemblyBuilder.DefineDynamicModule("Dorlevel.Framework.Core.Proxies");
            }
            return _moduleBuilder;
        }

        protected abstract IProxyContext CreateContext();

        protected virtual IEnumerable<Type> GetCommonInterfaces()
        {
            return Type.EmptyTypes;
        }

        protected virtual IEnumerable<MethodInfo> GetProxiableMethods(Type type, IEnumerable<Type> interfaces)
        {
            return type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(method => method.IsProxiable())
                .Concat(interfaces.SelectMany(interfaceType => interfaceType.GetMethods()))
                .Distinct();
        }

        protected virtual ConstructorBuilder DefineConstructor(IProxyContext context, TypeBuilder typeBuilder, Type baseType, ConstructorInfo baseConstructor)
        {
            ConstructorBuilder constructor = typeBuilder.DefineConstructor(
                MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
                CallingConventions.Standard, Type.EmptyTypes);

            ILGenerator generator = constructor.GetILGenerator();
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Call, baseConstructor);
            generator.Emit(OpCodes.Ret);
            return constructor;
        }

        protected virtual void DoPreCustomInjection(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
        }

        protected virtual void DoPostCustomInjection(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
        }
    }
}
