using System;
using System.ComponentModel;

namespace Dorlevel.HR.Web.Attribute
{
    public class HRDTOTypeDescriptionProvider : TypeDescriptionProvider
    {
        public HRDTOTypeDescriptionProvider(TypeDescriptionProvider parent) : base(parent)
        {
        }

        /// <summary>
        /// Wraps the parent's descriptor so every requested type gets the DTO attribute mapping.
        /// </summary>
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            ICustomTypeDescriptor d = base.GetTypeDescriptor(objectType, instance);
            return new HRDTOTypeDescriptor(d, objectType);
        }
    }
}
