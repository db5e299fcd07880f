using System;
using System.Reflection;

namespace Dorlevel.Framework.Utils.Reflection
{
    /// <summary>
    /// Bir özelliğe (property) okuma/yazma erişimi
    /// </summary>
    public interface IPropertyAccessor
    {
        string Name { get; }
        Type PropertyType { get; }
        PropertyInfo GetPropertyInfo();
        object GetValue(object target);
        void SetValue(object target, object value);
    }

    /// <summary>
    /// PropertyInfo üzerinden (reflection ile) özellik erişimi
    /// </summary>
    public class ReflectedPropertyAccessor : IPropertyAccessor
    {
        private readonly PropertyInfo _property;

        public ReflectedPropertyAccessor(PropertyInfo property)
        {
            if (property == null)
                throw new ArgumentNullException("property");
            _property = property;
        }

        public string Name
        {
            get { return _property.Name; }
        }

        public Type PropertyType
        {
            get { return _property.PropertyType; }
        }

        public PropertyInfo GetPropertyInfo()
        {
            return _property;
        }

        public object GetValue(object target)
        {
            return _property.GetValue(target, null);
        }

        public void SetValue(object target, object value)
        {
            _property.SetValue(target, value, null);
        }
    }
}
