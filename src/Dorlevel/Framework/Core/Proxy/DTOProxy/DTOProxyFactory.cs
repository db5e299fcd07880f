/*
 * Builds, at runtime and with Reflection.Emit, a proxy type for an NHibernate-mapped entity class.
 * The proxy subclasses the entity, keeps its own private baseObject instance of it, carries
 * [DataContract] and implements IDTOProxy. Each proxied property has an integer flag field in the
 * DTOProxyContext, where the value 1 means changed; these flags decide which values the emitted
 * MergeTo and Update bodies copy or send. DefineConstructor creates the baseObject field and
 * records it in the shared context, so it has to run before any of the injection steps that load
 * that field. Update collects the changed column names, the identifier names and a DBParameter per
 * value, then hands them with the session to DTOProxyHelper.Update.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister.Proxy;
using Dorlevel.Framework.Persiter.Proxy;
using Dorlevel.Framework.Persiter.Utility;
using NHibernate.Type;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
    /// <summary>
    /// Customises NProxyFactory only through its overridable hooks: the implementors, the context,
    /// the constructor, the pre and post injection steps and the method filter.
    /// </summary>
    public class DTOProxyFactory: NProxyFactory
    {
        /// <summary>
        /// Reflection handles cached once per AppDomain and referenced by the emitted IL; each
        /// GetMethod call here names a method with a single public overload.
        /// </summary>
        static readonly ConstructorInfo ExceptionStringConstructor = typeof(Exception).GetConstructor(new[] { typeof(string) });
        static readonly ConstructorInfo StringListConstructor = typeof(List<string>).GetConstructor(new Type[] { });
        static readonly MethodInfo StringListToArray = typeof(List<string>).GetMethod("ToArray");        
        static readonly MethodInfo StringListAddMethod = typeof(List<string>).GetMethod("Add");

        static readonly ConstructorInfo ObjectListConstructor = typeof(List<DBParameter>).GetConstructor(new Type[] { });
        static readonly MethodInfo ObjectListAddMethod = typeof(List<DBParameter>).GetMethod("Add");
        static readonly MethodInfo ObjectListToArray = typeof(List<DBParameter>).GetMethod("ToArray");
        static readonly MethodInfo UpdateMethod = typeof(DTOProxyHelper).GetMethod("Update");

        /// <summary>
        /// Builds a [DataContract] attribute with no arguments or named properties.
        /// </summary>
        public static readonly CustomAttributeBuilder DataContractBuilder = new CustomAttributeBuilder(typeof(DataContractAttribute).GetConstructor(Type.EmptyTypes), new object[] { });

        static readonly MethodInfo GetTypeFromHandleMethod = typeof(Type).GetMethod("GetTypeFromHandle");

        /// <summary>
        /// Despite the names, these build a HashSet&lt;string&gt;; its Add returns bool, which is
        /// why the emitted code pops the result.
        /// </summary>
        static readonly ConstructorInfo HashtableConstructor = typeof(HashSet<string>).GetConstructor(new Type[] { });
        static readonly MethodInfo HashtableAddMethod = typeof(HashSet<string>).GetMethod("Add");

        /// <summary>
        /// Matches the emitted stack order: a Type from GetTypeFromHandle, then the property value
        /// boxed as object.
        /// </summary>
        static readonly ConstructorInfo DBParameterConstructor = typeof(DBParameter).GetConstructor(new Type[] { typeof(Type), typeof(object) });

        static readonly MethodInfo GetTypeMethod = typeof(object).GetMethod("GetType");

        static readonly MethodInfo UnProxyMethod = typeof(IDTOProxy).GetMethod("GetUnproxiedObject");

        public DTOProxyFactory()
            : base()
        {
            // Swaps in the DTO-specific method and property implementors before any proxy type is
            // generated.
            _methodImpl = new DTOMethodImplementor();
            _propImpl = new DTOPropertyImplementor();
        }

        protected override void DoPreCustomInjection(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
            // Runs before the members are emitted, so the generated type is serialisable as a data
            // contract.
            typeBuilder.SetCustomAttribute(DataContractBuilder);
        }

       
        /// <summary>
        /// Property Value'su 1 olanların isimlerini hashtable'da tutup döner.
        /// </summary>
        private void DirtyFieldsMethod(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
            var dtoContext = context as DTOProxyContext;

            // Emits GetDirtyFields(), which returns a new set holding the name of each
            // non-identifier proxied property whose flag equals 1 when called.
            MethodBuilder method = typeBuilder.DefineMethod(
                "GetDirtyFields",
                MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                typeof(HashSet<string>),
                new Type[] { });

            method.SetImplementationFlags(MethodImplAttributes.IL);

            ILGenerator generator = method.GetILGenerator();            

            // Local 0 holds the result set for the whole method body.
            generator.DeclareLocal(typeof(HashSet<string>));
            generator.Emit(OpCodes.Newobj, HashtableConstructor);
            generator.Emit(OpCodes.Stloc_0);

            HashSet<string> idfieldList = GetIdentifierFields(baseType);

            foreach (var field in dtoContext.ProxyProperties)
            {
                // Identifier properties are filtered out while the IL is emitted, so no run-time
                // check is needed for them.
                if (idfieldList.Contains(field.Property.Name)) continue;

                Label elseLabel = generator.DefineLabel();

                generator.Emit(OpCodes.Ldarg_0);
                generator.Emit(OpCodes.Ldfld, field.FieldInfo);
                generator.Emit(OpCodes.Ldc_I4_1);
                // Only the value 1 counts as changed; any other flag value (0, 2, ...) jumps past
                // the Add.
                generator.Emit(OpCodes.Bne_Un, elseLabel);

                generator.Emit(OpCodes.Ldloc_0);
                generator.Emit(OpCodes.Ldstr, field.Property.Name);
                generator.Emit(OpCodes.Callvirt, HashtableAddMethod);
                // Discards the bool returned by HashSet.Add, since a duplicate name cannot occur
                // within one type.
                generator.Emit(OpCodes.Pop);

                generator.MarkLabel(elseLabel);
            }

            generator.Emit(OpCodes.Ldloc_0);
            generator.Emit(OpCodes.Ret);
        }

        private void GetRealTypeMethod(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
            var dtoContext = context as DTOProxyContext;

            MethodBuilder method = typeBuilder.DefineMethod(
                "GetRealType",
                MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                typeof(Type),
                new Type[] { });

            method.SetImplementationFlags(MethodImplAttributes.IL);

            ILGenerator generator = method.GetILGenerator();
            // Emits GetRealType(), which returns the runtime type of the wrapped baseObject rather
            // than of the proxy.
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);
            generator.Emit(OpCodes.Call, GetTypeMethod);
            generator.Emit(OpCodes.Ret);
        }

        private void UnproxiedMethod(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {

            var dtoContext = context as DTOProxyContext;

            MethodBuilder method = typeBuilder.DefineMethod(
                "GetUnproxiedObject",
                MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                typeof(object),
                new Type[] { });

            method.SetImplementationFlags(MethodImplAttributes.IL);

            ILGenerator generator = method.GetILGenerator();


            foreach (var field in dtoContext.ProxyProperties)
            {
                Type propertyType = field.Property.PropertyType;

                // Only properties whose type derives from NEntity can hold a nested proxy, so only
                // those get unwrapping code.
                if (typeof(Framework.Entity.NEntity).IsAssignableFrom(propertyType))
                {
                    Label isnull = generator.DefineLabel();

                    generator.Emit(OpCodes.Ldarg_0);
                    generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);
                    generator.Emit(OpCodes.Call, field.Property.GetGetMethod());
                    generator.Emit(OpCodes.Isinst, typeof(IDTOProxy));
                    // When the property value is null or is not an IDTOProxy, isinst yields null
                    // and the replacement is skipped.
                    generator.Emit(OpCodes.Brfalse_S, isnull);

                    generator.Emit(OpCodes.Ldarg_0);
                    
                    generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);
                    // Dup leaves baseObject under the getter result so it is still there as the
                    // target of the setter; the stack goes [base, base] to [base, value] to [base,
                    // unwrapped] before the setter consumes both.
                    generator.Emit(OpCodes.Dup);
                    generator.Emit(OpCodes.Call,field.Property.GetGetMethod());
                    generator.Emit(OpCodes.Castclass, typeof(IDTOProxy));
                    // The nested GetUnproxiedObject unwraps its own entity properties first, so
                    // unwrapping runs down the whole object graph.
                    generator.Emit(OpCodes.Callvirt, UnProxyMethod);
                    generator.Emit(OpCodes.Castclass,propertyType);
                    generator.Emit(OpCodes.Call, field.Property.GetSetMethod());

                    generator.MarkLabel(isnull);
                }
            }

            // Returns the wrapped baseObject itself, whose entity properties now hold plain
            // objects, not the proxy.
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);
            generator.Emit(OpCodes.Ret);
        }

        private void CreateInitializeMethod(DTOProxyContext dtoContext, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
            MethodBuilder method = typeBuilder.DefineMethod("Initialize",
                       MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                       null,
                       new Type[] { });

            method.SetImplementationFlags(MethodImplAttributes.IL);

            ILGenerator generator = method.GetILGenerator();

            // Emits Initialize(): for each public property of the base type whose type is a by-ref
            // type it stores null into baseObject; otherwise the body is a lone ret.
            PropertyInfo[] propertyInfo = baseType.GetProperties();

            foreach (PropertyInfo p in propertyInfo)
            {
                if (p.PropertyType.IsByRef == true)
                {
                    generator.Emit(OpCodes.Ldarg_0);
                    generator.Emit(OpCodes.Ldnull);
                    generator.Emit(OpCodes.Stfld, dtoContext.BaseInstance);
                }
            }

            generator.Emit(OpCodes.Ret);
        }

        private void CreateUpdateHqlMethod(DTOProxyContext dtoContext, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
            MethodBuilder method = typeBuilder.DefineMethod("Update",
                      MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                      typeof(int),
                      new Type[] { typeof(NHibernate.ISession) });

            method.SetImplementationFlags(MethodImplAttributes.IL);

            ILGenerator generator = method.GetILGenerator();

            // The mapping is looked up once, while the IL is generated; a type mapped later does
            // not change an already built proxy.
            var classMapping = Framework.Persister.Hibernate.Common.SessionManager.Configuration.GetClassMapping(baseType);

            if (classMapping == null)
            {
                // With no mapping, the throw becomes the first instruction of Update, so the code
                // emitted after it never runs.
                generator.Emit(OpCodes.Ldstr, string.Format("{0} tipi persister sınıfı bulunamadı. Update işlemi yapılamıyor", baseType.Name));
                generator.Emit(OpCodes.Newobj, ExceptionStringConstructor);
                generator.Emit(OpCodes.Throw);
            }

            HashSet<string> idfieldList = GetIdentifierFields(baseType);

            if (idfieldList == null)
            {
                generator.Emit(OpCodes.Ldstr, string.Format("{0} tipi için id alanları bulunamadı. Update işlemi yapılamıyor!", baseType.Name));
                generator.Emit(OpCodes.Newobj, ExceptionStringConstructor);
                generator.Emit(OpCodes.Throw);
                return;
            }

            // Local 0 collects changed column names, local 1 holds the identifier names and local
            // 2 collects the parameter values, in that order.
            generator.DeclareLocal(typeof(List<string>));
            generator.DeclareLocal(typeof(string[]));
            generator.DeclareLocal(typeof(List<DBParameter>));

            generator.Emit(OpCodes.Newobj, StringListConstructor);
            generator.Emit(OpCodes.Stloc_0);

            // The identifier array has a fixed size, because the set of identifier names is
            // already known when the IL is emitted.
            generator.Emit(OpCodes.Ldc_I4, (int)idfieldList.Count);
            generator.Emit(OpCodes.Newarr, typeof(string));
            generator.Emit(OpCodes.Stloc_1);

            generator.Emit(OpCodes.Newobj, ObjectListConstructor);
            generator.Emit(OpCodes.Stloc_2);

            foreach (var field in dtoContext.ProxyProperties)
            {                
                var fieldType = field.Property.PropertyType;

                NHibernate.Mapping.Property fieldmapping = null;

                // A lookup that throws leaves fieldmapping null, and the property is then left out
                // of the update.
                try
                {
                    fieldmapping = classMapping.GetProperty(field.Property.Name);
                }
                catch (Exception e)
                {
                    //hata verirse property dive dalmıyordur type değildir.
                }

                // Only updateable, non-component, non-identifier mapped properties go into this
                // pass; component properties are handled by the next loop.
                if (fieldmapping != null && fieldmapping.IsUpdateable == true && fieldmapping.Type.IsComponentType == false)
                {
                    if (idfieldList.Contains(field.Property.Name)) continue;

                    Label elseLabel = generator.DefineLabel();

                    generator.Emit(OpCodes.Ldarg_0);
                    generator.Emit(OpCodes.Ldfld, field.FieldInfo);
                    generator.Emit(OpCodes.Ldc_I4_1);
                    // Same dirty test as elsewhere: only a flag value of exactly 1 adds the column
                    // and its value.
                    generator.Emit(OpCodes.Bne_Un, elseLabel);

                    generator.Emit(OpCodes.Ldloc_0);
                    generator.Emit(OpCodes.Ldstr, field.Property.Name);
                    generator.Emit(OpCodes.Call, StringListAddMethod);
                                       
                    generator.Emit(OpCodes.Ldloc_2);
                    // The parameter records the declared property type, not the runtime type of
                    // the value.
                    generator.Emit(OpCodes.Ldtoken, field.Property.PropertyType);
                    generator.Emit(OpCodes.Call, GetTypeFromHandleMethod);

                    generator.Emit(OpCodes.Ldarg_0);
                    generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);
                    generator.Emit(OpCodes.Call, field.Property.GetGetMethod());

                    // DBParameter takes an object, so value-type results are boxed before the
                    // constructor call.
                    if (field.Property.PropertyType.IsValueType)
                    {
                        generator.Emit(OpCodes.Box, field.Property.PropertyType);
                    }

                    generator.Emit(OpCodes.Newobj, DBParameterConstructor);
                    generator.Emit(OpCodes.Call, ObjectListAddMethod);

                    generator.MarkLabel(elseLabel);
                }
            }

            // A second pass over components: one dirty flag on the component property adds every
            // mapped sub-property, each named "Component.Sub".
            foreach (var field in dtoContext.ProxyProperties)
            {
                Type fieldType = field.Property.PropertyType;

                NHibernate.Mapping.Property fieldmapping = null;

                try
                {
                    fieldmapping = classMapping.GetProperty(field.Property.Name);

                    // A null mapping makes this line throw, which the catch below absorbs, so
                    // unmapped properties are skipped here too.
                    if (fieldmapping.Type.IsComponentType == true)
			        {
				        ComponentType subclassmapping = ((ComponentType)fieldmapping.Type) as ComponentType;

                        string[] componentfields = subclassmapping.PropertyNames;
                        Label elseLabel = generator.DefineLabel();

                        generator.Emit(OpCodes.Ldarg_0);
                        generator.Emit(OpCodes.Ldfld, field.FieldInfo);
                        generator.Emit(OpCodes.Ldc_I4_1);
                        generator.Emit(OpCodes.Bne_Un, elseLabel);

                        foreach (var propertyname in componentfields)
				        {
                            // Sub-properties that have no matching CLR property on the component
                            // class are skipped, so no name is added without a value.
                            var propertyInfo = subclassmapping.ReturnedClass.GetProperty(propertyname);
                            
                            if (propertyInfo == null)
                                continue;

                            generator.Emit(OpCodes.Ldloc_0);
                            generator.Emit(OpCodes.Ldstr, field.Property.Name + "." + propertyname);
                            generator.Emit(OpCodes.Call, StringListAddMethod);

                            generator.Emit(OpCodes.Ldloc_2);
                            generator.Emit(OpCodes.Ldtoken, propertyInfo.PropertyType);
                            generator.Emit(OpCodes.Call, GetTypeFromHandleMethod);

                            generator.Emit(OpCodes.Ldarg_0);
                            generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);

                            Label notNullLabel = generator.DefineLabel();
                            Label valueLabel = generator.DefineLabel();

                            generator.Emit(OpCodes.Call, field.Property.GetGetMethod());
                            generator.Emit(OpCodes.Dup);
                            // If the component instance is null, the branch pops it and pushes
                            // null, so every sub-property is sent as a null value instead of
                            // throwing; both paths reach valueLabel with the same stack of list,
                            // Type and object.
                            generator.Emit(OpCodes.Brtrue, notNullLabel);
                            generator.Emit(OpCodes.Pop);
                            generator.Emit(OpCodes.Ldnull);
                            generator.Emit(OpCodes.Br, valueLabel);

                            generator.MarkLabel(notNullLabel);
                            generator.Emit(OpCodes.Call, propertyInfo.GetGetMethod());

                            if (propertyInfo.PropertyType.IsValueType)
                            {
                                generator.Emit(OpCodes.Box, propertyInfo.PropertyType);
                            }

                            generator.MarkLabel(valueLabel);

                            generator.Emit(OpCodes.Newobj, DBParameterConstructor);
                            generator.Emit(OpCodes.Call, ObjectListAddMethod);
                        }

                        generator.MarkLabel(elseLabel);
			        }
                }
                catch (Exception e)
                {
                    //hata verirse property dive dalmıyordur type değildir.
                }
			}


            int i = 0;

            // Identifier names go into the array and their values are appended after all changed
            // values, both in the set's iteration order, so id k pairs with the parameter at
            // position changedCount + k.
            foreach (var idfield in idfieldList)
            {
                PropertyInfo idProperty = baseType.GetProperty(idfield);
                                

                generator.Emit(OpCodes.Ldloc_1);
                generator.Emit(OpCodes.Ldc_I4, i);
                generator.Emit(OpCodes.Ldstr, idfield);
                generator.Emit(OpCodes.Stelem_Ref);

                generator.Emit(OpCodes.Ldloc_2);
                generator.Emit(OpCodes.Ldtoken, idProperty.PropertyType);
                generator.Emit(OpCodes.Call, GetTypeFromHandleMethod);

                generator.Emit(OpCodes.Ldarg_0);
                generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);

                generator.Emit(OpCodes.Call, idProperty.GetGetMethod());
                
                if (idProperty.PropertyType.IsValueType)
                {
                    generator.Emit(OpCodes.Box, idProperty.PropertyType);
                }

                generator.Emit(OpCodes.Newobj, DBParameterConstructor);
                generator.Emit(OpCodes.Call, ObjectListAddMethod);

                i++;
            }

            // Calls DTOProxyHelper.Update(baseObject, changedNames, idNames, parameters, session)
            // and returns its int. Example: with Id, a changed Name, an unchanged Age and a
            // changed component Address{City, Street}, the names are Name, Address.City,
            // Address.Street, the ids are Id, and the parameters are Name, City, Street, Id.
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldfld, dtoContext.BaseInstance);

            generator.Emit(OpCodes.Ldloc_0);
            generator.Emit(OpCodes.Call, StringListToArray);
            generator.Emit(OpCodes.Ldloc_1);
            generator.Emit(OpCodes.Ldloc_2);
            generator.Emit(OpCodes.Call, ObjectListToArray);
            generator.Emit(OpCodes.Ldarg_1);
            generator.Emit(OpCodes.Call, UpdateMethod);            
            
            generator.Emit(OpCodes.Ret);
        }

        private HashSet<string> GetIdentifierFields(Type entity)
        {
            // Returns an empty set, never null, when the type has no mapping or its identifier is
            // neither a single property nor an embedded component.
            var classMapping = Framework.Persister.Hibernate.Common.SessionManager.Configuration.GetClassMapping(entity);

            HashSet<string> idFields = new HashSet<string>();

            if (classMapping == null) return idFields;

            if (classMapping.IdentifierProperty != null)
            {
                // A simple identifier gives exactly one name.
                idFields.Add(classMapping.IdentifierProperty.Name);
            }
            else if (classMapping.Identifier.Type is NHibernate.Type.EmbeddedComponentType)
            {
                // A composite identifier mapped as an embedded component gives one name per
                // component property; Update then reads each of them from the entity by that name.
                NHibernate.Mapping.Component c = (NHibernate.Mapping.Component)classMapping.Identifier;

                var propertyEnumerator = c.PropertyIterator.GetEnumerator();

                while (propertyEnumerator.MoveNext())
                {
                    idFields.Add(propertyEnumerator.Current.Name);
                }
            }

            return idFields;
        }

        protected override void DoPostCustomInjection(IProxyContext context, TypeBuilder typeBuilder, Type baseType, Type[] baseInterfaces)
        {
            // GetUnproxiedObject is defined below as a public virtual method with the same name
            // and signature as the IDTOProxy member it implements.
            typeBuilder.AddInterfaceImplementation(typeof(IDTOProxy));
            // Each step reads the baseObject field from the context, set earlier by
            // DefineConstructor.
            CreateMergeToMethod(context as DTOProxyContext, typeBuilder, baseType, baseInterfaces);
            CreateUpdateHqlMethod(context as DTOProxyContext, typeBuilder, baseType, baseInterfaces);
            UnproxiedMethod(context as DTOProxyContext, typeBuilder, baseType, baseInterfaces);
            CreateInitializeMethod(context as DTOProxyContext, typeBuilder, baseType, baseInterfaces);
        }

        private void CreateMergeToMethod(DTOProxyContext dtoContext, TypeBuilder typeBuilder, Type baseType,
                                         Type[] baseInterfaces)
        {
            // Nothing is emitted when the base type has no public MergeTo; when it does, the new
            // method copies its name, return type and parameter types.
            MethodInfo mergeToMethodInfo = baseType.GetMethod("MergeTo");
            if (mergeToMethodInfo != null)
            {
                var parameters = mergeToMethodInfo.GetParameters();
                MethodBuilder method = typeBuilder.DefineMethod(mergeToMethodInfo.Name,
                           MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                           CallingConventions.HasThis,
                           mergeToMethodInfo.ReturnType,
                           parameters.Select(param => param.ParameterType).ToArray());

                ILGenerator generator = method.GetILGenerator();

                // Create local objects instances
                generator.DeclareLocal(baseType);

                generator.Emit(OpCodes.Ldarg_1);    // objec param
                // The first argument must be an instance of the base type, or castclass throws
                // InvalidCastException at run time.
                generator.Emit(OpCodes.Castclass, baseType);
                generator.Emit(OpCodes.Stloc_0);    // Store object in location

                foreach (var field in dtoContext.ProxyProperties)
                {
                    var fieldType = field.Property.PropertyType;

                    // Only primitives, Nullable<T> and string are copied; references to other
                    // entities, components and collections are left untouched on the target.
                    if (fieldType.IsPrimitive || Nullable.GetUnderlyingType(fieldType) != null || fieldType.Equals(typeof(string)))
                    {
                        Label elseLabel = generator.DefineLabel();

                        generator.Emit(OpCodes.Ldarg_0);
                        generator.Emit(OpCodes.Ldfld, field.FieldInfo);
                        generator.Emit(OpCodes.Ldc_I4_1);
                        generator.Emit(OpCodes.Bne_Un, elseLabel);

                        generator.Emit(OpCodes.Ldloc_0);
                        generator.Emit(OpCodes.Ldarg_0);

                        // A virtual call on the proxy itself, so an override of the getter on the
                        // proxy type is the one that runs.
                        generator.Emit(OpCodes.Callvirt, field.Property.GetGetMethod());

                        generator.Emit(OpCodes.Call, field.Property.GetSetMethod());

                        generator.MarkLabel(elseLabel);
                    }
                }
                // Returns the target object that was passed in, now holding the changed values.
                generator.Emit(OpCodes.Ldloc_0); // object instance
                generator.Emit(OpCodes.Ret);
            }
        }

        protected override ConstructorBuilder DefineConstructor(IProxyContext context, TypeBuilder typeBuilder,
                                                                Type baseType, ConstructorInfo baseConstructor)
        {
            var proxyContext = (context as DTOProxyContext);

            // Shared through the context so the later injection steps can emit loads of this same
            // field.
            proxyContext.BaseInstance = typeBuilder.DefineField("baseObject", baseType, FieldAttributes.Private);

            ConstructorBuilder method = typeBuilder.DefineConstructor(
                        MethodAttributes.Public |
                        MethodAttributes.HideBySig |
                        MethodAttributes.SpecialName |
                        MethodAttributes.RTSpecialName,
                        CallingConventions.Standard,
                        new Type[] { });

            ILGenerator generator = method.GetILGenerator();
            method.SetImplementationFlags(MethodImplAttributes.IL);

            // the base instance first: the base constructor may set virtual properties, which the proxy hands on to it
            generator.Emit(OpCodes.Ldarg_0);

            // Needs a public parameterless constructor on the base type; the new instance becomes
            // the wrapped baseObject.
            generator.Emit(OpCodes.Newobj, baseType.GetConstructor(new Type[] { }));
            generator.Emit(OpCodes.Stfld, proxyContext.BaseInstance);

            // Call base constructor
            generator.Emit(OpCodes.Ldarg_0);
            // Only this is pushed, so the chosen base constructor must take no parameters.
            generator.Emit(OpCodes.Call, baseConstructor);
            generator.Emit(OpCodes.Ret);
            return method;
        }

        protected override IEnumerable<MethodInfo> GetProxiableMethods(Type type, IEnumerable<Type> interfaces)
        {
            // Select all the methods which are proxiable instance methods
            return type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(method => method.IsProxiable() && method.Name != "MergeTo")
                    .Concat(interfaces.SelectMany(interfaceType => interfaceType.GetMethods()))
                    .Distinct();
        }

        protected override IProxyContext CreateContext()
        {
            // Every context is a DTOProxyContext, which the casts in the injection and constructor
            // steps depend on.
            return new DTOProxyContext();
        }

        protected override IEnumerable<Type> GetCommonInterfaces()
        {
            // No shared interfaces are added here; IDTOProxy is attached in DoPostCustomInjection
            // instead.
            return new Type[] { };
        }
    }
}
