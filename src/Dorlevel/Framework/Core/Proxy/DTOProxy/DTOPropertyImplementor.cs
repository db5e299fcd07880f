#region

using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
    /// <summary>
    /// Records a DataField for each writable property in the DTOProxyContext. It also declares a
    /// bool tracking field and a redeclared property for it.
    /// </summary>
    public sealed class DTOPropertyImplementor : IPropertyProcessor
    {

        /// <summary>
        /// Shared builder that applies a parameterless [DataMember] to every redeclared property.
        /// </summary>
        public static readonly CustomAttributeBuilder DataMemberBuilder =
            new CustomAttributeBuilder(
                typeof(DataMemberAttribute).GetConstructor(Type.EmptyTypes),
            new object[0]);

        public DTOPropertyImplementor()
        {

        }

        public void ProcessProperty(IProxyContext context, TypeBuilder typeBuilder, Type baseType,
            Type[] interfaces,
            PropertyInfo property
            )
        {
            var dataField = new DataField() { Property = property };
            // context must be a DTOProxyContext. Any other IProxyContext leaves dtoContext null,
            // and the Add below then fails for writable properties.
            var dtoContext = context as DTOProxyContext;
            var attribute = property.GetCustomAttributes(typeof(EnumFilterDescriptorAttribute), true).FirstOrDefault() as EnumFilterDescriptorAttribute;

            // DbProperty is set only when the property, or an inherited declaration, carries
            // EnumFilterDescriptorAttribute.
            if (attribute.Assigned())
                dataField.DbProperty = attribute.DestField;

            if (property.CanWrite)
            {
                // Public bool field named after the property, e.g. "Name_settedP" for Name.
                var fieldName = property.Name + "_settedP";
                dataField.SetterMethod = property.GetSetMethod().Name;
                // The same DataField is added before its builders are filled in. The assignments
                // below still show up in ProxyProperties because it is one object.
                dtoContext.ProxyProperties.Add(dataField);

                //get setter
                var setParameters = property.GetSetMethod().GetParameters()
                    .Select(param => param.ParameterType).ToArray();

                dataField.FieldInfo
                    = typeBuilder.DefineField(fieldName, typeof(bool), FieldAttributes.Public);

                // Redeclared with the original name, attributes and getter return type. No
                // accessor methods are attached here.
                dataField.NewProperty
                    = typeBuilder.DefineProperty(property.Name, property.Attributes,
                    CallingConventions.HasThis, property.GetGetMethod().ReturnType, Type.EmptyTypes);

                dataField.NewProperty.SetCustomAttribute(DataMemberBuilder);
            }
        }
    }


    public sealed class DataField
    {
        public PropertyInfo Property { get; set; }

        public string SetterMethod { get; set; }

        public FieldInfo FieldInfo { get; set; }

        public PropertyBuilder NewProperty { get; set; }

        public string DbProperty { get; set; }
    }

    public class DTOProxyContext : IProxyContext
    {
        public DTOProxyContext()
        {
            this.ProxyProperties = new System.Collections.Generic.List<DataField>();
        }

        public System.Collections.Generic.List<DataField> ProxyProperties { get; set; }

        public FieldInfo BaseInstance { get; set; }
    }
}
