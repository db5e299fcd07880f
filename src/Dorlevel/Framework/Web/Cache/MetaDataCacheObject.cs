using System;
using System.Collections;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Web.Cache
{
    /// <summary>
    /// Maps property names to their metadata. Both indexers use the name as the key, so a
    /// PropertyInfo and its name reach the same entry.
    /// </summary>
    public class MetaDataCacheObject
    {
        Hashtable _propertyAttCollection = new Hashtable();

        public MetaDataCacheObject(Type type)
        {
            this.ObjectType = type;
        }

        public Type ObjectType { get; protected set; }

        public PropertyMetaData this[PropertyInfo pi]
        {
            // A name that was never stored returns null.
            get { return _propertyAttCollection[pi.Name] as PropertyMetaData; }
            set { this._propertyAttCollection[pi.Name] = value; }
        }

        public PropertyMetaData this[String propertyName]
        {
            get { return _propertyAttCollection[propertyName] as PropertyMetaData; }
            set { this._propertyAttCollection[propertyName] = value; }
        }
    }
}
