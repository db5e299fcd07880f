// Stand-in for ValueInjecter (not served by NuGet): InjectFrom extensions that run a value injection from a source object into a target object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Omu.ValueInjecter
{
    /// <summary>Copies values from a source object into a target object.</summary>
    public interface IValueInjection
    {
        object Map(object source, object target);
    }

    /// <summary>
    /// Walks the target's writable properties and, for each one that matches a readable source property of the
    /// same name, sets the target's value. By default a property matches when both have the same type.
    /// </summary>
    public class LoopInjection : IValueInjection
    {
        public object Map(object source, object target)
        {
            if (source == null || target == null)
                return target;

            Inject(source, target);
            return target;
        }

        protected virtual void Inject(object source, object target)
        {
            var sourceProps = GetProperties(source.GetType()).Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());

            foreach (var tp in GetProperties(target.GetType()))
            {
                if (!tp.CanWrite || tp.GetIndexParameters().Length != 0 || tp.GetSetMethod() == null)
                    continue;

                PropertyInfo sp;
                if (!sourceProps.TryGetValue(tp.Name, out sp))
                    continue;

                if (MatchTypes(sp.PropertyType, tp.PropertyType))
                    SetValue(source, target, sp, tp);
            }
        }

        protected virtual bool MatchTypes(Type sourceType, Type targetType)
        {
            return sourceType == targetType;
        }

        protected virtual void SetValue(object source, object target, PropertyInfo sp, PropertyInfo tp)
        {
            tp.SetValue(target, sp.GetValue(source, null), null);
        }

        protected static IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }
    }

    public static class StaticValueInjecter
    {
        /// <summary>Injects the same-name same-type property values of <paramref name="source"/> into <paramref name="target"/>.</summary>
        public static object InjectFrom(this object target, object source)
        {
            return new LoopInjection().Map(source, target);
        }

        /// <summary>Runs an injection of type <typeparamref name="T"/> from <paramref name="source"/> into <paramref name="target"/>.</summary>
        public static object InjectFrom<T>(this object target, object source) where T : IValueInjection, new()
        {
            return new T().Map(source, target);
        }

        /// <summary>Runs <paramref name="injection"/> from <paramref name="source"/> into <paramref name="target"/>.</summary>
        public static object InjectFrom(this object target, IValueInjection injection, object source)
        {
            return injection.Map(source, target);
        }
    }
}
