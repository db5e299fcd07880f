using System;
using System.Collections;
using System.Reflection;
using Dorlevel.Framework.Web.Cache;

namespace Dorlevel.HR.Web.Attribute
{
    public class MetaDataCacheObject
    {
        /// <summary>
        /// Keyed by property name only, so both indexers share entries and properties with the same
        /// name share one slot.
        /// </summary>
        private readonly Hashtable _propertyAttCollection = new Hashtable();

        public MetaDataCacheObject(Type type)
        {
            ObjectType = type;
        }

        public Type ObjectType
        {
            get;
            protected set;
        }


        public PropertyMetaData this[PropertyInfo pi]
        {
            get
            {
                // A missing name, or a stored value that isn't PropertyMetaData, reads as null. A
                // null PropertyInfo throws.
                return _propertyAttCollection[pi.Name] as PropertyMetaData;
            }
            set
            {
                _propertyAttCollection[pi.Name] = value;
            }
        }

        public PropertyMetaData this[string propertyName]
        {
            get
            {
                return _propertyAttCollection[propertyName] as PropertyMetaData;
            }
            set
            {
                _propertyAttCollection[propertyName] = value;
            }
        }

    }

}
