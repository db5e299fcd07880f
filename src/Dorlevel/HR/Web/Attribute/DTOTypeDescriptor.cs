using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dorlevel.Framework.Web.DTO;
using Dorlevel.Framework.Web.DTO.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Web.Attribute
{
    /// <summary>
    /// Supplies property descriptors whose validation attributes are swapped for DTO equivalents.
    /// The result is built once per model type and then cached.
    /// </summary>
    public class HRDTOTypeDescriptor : CustomTypeDescriptor
    {
        private Type _modelType;

        public HRDTOTypeDescriptor(ICustomTypeDescriptor parent, Type modelType) : base(parent)
        {
            _modelType = modelType;
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            // A cached collection is returned as-is, so a later change to IsDorlevel does not
            // rebuild it.
            var controllerProps = DTOPropertyMetadataCache.GetPropertiesForType(_modelType);

            if(controllerProps != null)
            {
                return controllerProps;
            }

            PropertyDescriptorCollection baseProps = base.GetProperties();

            var jsValidationProps = new List<PropertyDescriptor>();

            //validasyon verileri okunur su an icin.
            foreach (PropertyDescriptor prop in baseProps)
            {
                var attrCollection = prop.Attributes;
                var newAttCollection = new List<System.Attribute>(); 
                foreach (System.Attribute item in attrCollection)
                {
                    if (item is Framework.Entity.Attributes.IValidationAttribute)
                    {
                        var newAttribute = DTOAttributesFactory.Map2DTOAttribute(item as Framework.Entity.Attributes.IValidationAttribute);
                        if (newAttribute != null)
                        {
                            newAttCollection.Add(newAttribute);
                        }
                        else if (item is HRCustomStringLengthAttribute)
                        {
                            var att = item as HRCustomStringLengthAttribute;
                            // Reached only for validation attributes the factory maps to null; the
                            // length follows IsDorlevel. Any other unmapped validation attribute
                            // is dropped.
                            newAttCollection.Add(new DTOStringLengthAttribute(HRWebConfiguration.IsDorlevel ? att.LengthForNetIKS : att.LengthForTigerHR));
                        }
                    }
                    else
                    {
                        // Non-validation attributes are kept unchanged.
                        newAttCollection.Add(item);
                    }
                }

                // Wraps the original property with the new attribute set; the base descriptor
                // itself is left untouched.
                jsValidationProps.Add(TypeDescriptor.CreateProperty(prop.ComponentType, prop, newAttCollection.ToArray()));
            }

            PropertyDescriptorCollection newProps = new PropertyDescriptorCollection(jsValidationProps.ToArray());

            DTOPropertyMetadataCache.AddPropertiesForType(_modelType, newProps);

            return newProps;
        }
    }
}
