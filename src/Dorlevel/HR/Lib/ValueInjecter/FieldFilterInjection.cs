using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using Omu.ValueInjecter;

namespace Dorlevel.HR.Lib.ValueInjecter
{
    /// <summary>
    /// Picks the named fields of a source object (a field may be a path such as "Employee.Name");
    /// <see cref="Build"/> gives an object that has only those fields, with the source's values.
    /// </summary>
    public class FieldFilterInjection : IValueInjection
    {
        private readonly IList<string> _fields;
        private readonly ExpandoObject _result = new ExpandoObject();

        public FieldFilterInjection(IList<string> fields)
        {
            _fields = fields;
        }

        public object Map(object source, object target)
        {
            var values = (IDictionary<string, object>)_result;
            foreach (var field in _fields)
            {
                object value;
                if (TryRead(source, field, out value))
                    values[field] = value;
            }
            return target;
        }

        public object Build()
        {
            return _result;
        }

        private static bool TryRead(object source, string path, out object value)
        {
            value = source;
            foreach (var name in path.Split('.'))
            {
                if (value == null)
                    return true;

                var property = value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || property.GetIndexParameters().Length != 0)
                    return false;
                value = property.GetValue(value, null);
            }
            return true;
        }
    }
}
