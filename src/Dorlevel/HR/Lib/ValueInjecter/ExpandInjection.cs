using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Omu.ValueInjecter;

namespace Dorlevel.HR.Lib.ValueInjecter
{
    /// <summary>
    /// Injects the values of a source object (an entity or a DTO) into the properties of the same name of a target
    /// object of another type. Simple values (numbers, strings, dates, enums, their nullables) are copied and converted
    /// between an enum and its number and between a value and its nullable; referenced objects and lists are expanded
    /// into new objects of the target's property types, as many levels deep as the injection allows.
    /// </summary>
    public abstract class ExpandInjection : LoopInjection
    {
        private readonly int _depth;
        private readonly IDictionary<string, int> _expandList;

        protected ExpandInjection(int depth)
        {
            _depth = depth;
        }

        protected ExpandInjection(IDictionary<string, int> expandList)
        {
            _depth = 0;
            _expandList = expandList;
        }

        protected override void Inject(object source, object target)
        {
            Inject(source, target, _depth, _expandList, new List<object>());
        }

        private static void Inject(object source, object target, int depth, IDictionary<string, int> expandList, List<object> path)
        {
            path.Add(source);
            var sourceProps = GetProperties(source.GetType()).Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());

            foreach (var tp in GetProperties(target.GetType()))
            {
                if (!tp.CanWrite || tp.GetIndexParameters().Length != 0 || tp.GetSetMethod() == null)
                    continue;

                PropertyInfo sp;
                if (!sourceProps.TryGetValue(tp.Name, out sp))
                    continue;

                // a value typed object (a DTO's or an entity's key, Pk) is the source's value itself, not a new object
                if (tp.PropertyType == typeof(object))
                {
                    tp.SetValue(target, sp.GetValue(source, null), null);
                    continue;
                }

                if (IsSimple(tp.PropertyType))
                {
                    object converted;
                    if (IsSimple(sp.PropertyType) && TryConvert(sp.GetValue(source, null), tp.PropertyType, out converted))
                        tp.SetValue(target, converted, null);
                    continue;
                }

                var levels = depth;
                if (expandList != null)
                {
                    var key = expandList.Keys.FirstOrDefault(k => string.Equals(k, tp.Name, StringComparison.OrdinalIgnoreCase));
                    levels = key == null ? 0 : expandList[key];
                }
                if (levels <= 0)
                    continue;

                var value = sp.GetValue(source, null);
                if (value == null)
                {
                    tp.SetValue(target, null, null);
                    continue;
                }
                if (path.Contains(value))
                    continue;

                var expanded = Expand(value, tp.PropertyType, levels - 1, path);
                if (expanded != null)
                    tp.SetValue(target, expanded, null);
            }
            path.RemoveAt(path.Count - 1);
        }

        private static object Expand(object value, Type targetType, int depth, List<object> path)
        {
            var elementType = ElementType(targetType);
            if (elementType != null)
            {
                var items = value as IEnumerable;
                if (items == null || value is string)
                    return null;

                var listType = targetType.IsArray ? typeof(List<>).MakeGenericType(elementType) : ListTypeFor(targetType, elementType);
                if (listType == null)
                    return null;

                var list = (IList)Activator.CreateInstance(listType);
                foreach (var item in items)
                {
                    if (item == null)
                    {
                        list.Add(null);
                        continue;
                    }
                    object converted;
                    if (IsSimple(elementType))
                    {
                        if (TryConvert(item, elementType, out converted))
                            list.Add(converted);
                    }
                    else if (!path.Contains(item) && (converted = NewObject(item, elementType, depth, path)) != null)
                    {
                        list.Add(converted);
                    }
                }

                if (targetType.IsArray)
                {
                    var array = Array.CreateInstance(elementType, list.Count);
                    list.CopyTo(array, 0);
                    return array;
                }
                return list;
            }

            return NewObject(value, targetType, depth, path);
        }

        private static object NewObject(object value, Type targetType, int depth, List<object> path)
        {
            var type = targetType.IsAbstract || targetType.IsInterface ? value.GetType() : targetType;
            if (!targetType.IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
                return null;

            var result = Activator.CreateInstance(type);
            Inject(value, result, depth, null, path);
            return result;
        }

        private static Type ElementType(Type type)
        {
            if (type == typeof(string))
                return null;
            if (type.IsArray)
                return type.GetElementType();
            if (!type.IsGenericType)
                return null;

            var definition = type.GetGenericTypeDefinition();
            if (definition == typeof(IList<>) || definition == typeof(List<>) || definition == typeof(ICollection<>)
                || definition == typeof(IEnumerable<>) || definition == typeof(ISet<>) || definition == typeof(HashSet<>))
                return type.GetGenericArguments()[0];
            return null;
        }

        private static Type ListTypeFor(Type targetType, Type elementType)
        {
            var definition = targetType.GetGenericTypeDefinition();
            if (definition == typeof(ISet<>) || definition == typeof(HashSet<>))
                return null;
            return typeof(List<>).MakeGenericType(elementType);
        }

        internal static bool IsSimple(Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(string) || underlying == typeof(decimal)
                   || underlying == typeof(DateTime) || underlying == typeof(DateTimeOffset) || underlying == typeof(TimeSpan)
                   || underlying == typeof(Guid) || underlying == typeof(byte[]);
        }

        internal static bool TryConvert(object value, Type targetType, out object result)
        {
            result = null;
            var underlying = Nullable.GetUnderlyingType(targetType);
            if (value == null)
                return !targetType.IsValueType || underlying != null;

            var to = underlying ?? targetType;
            var from = value.GetType();
            if (to.IsAssignableFrom(from))
            {
                result = value;
                return true;
            }
            if (to.IsEnum && (from.IsPrimitive || from == typeof(string)))
            {
                if (from == typeof(string))
                {
                    if (!Enum.GetNames(to).Contains((string)value))
                        return false;
                    result = Enum.Parse(to, (string)value);
                    return true;
                }
                result = Enum.ToObject(to, value);
                return true;
            }
            if (from.IsEnum && to.IsPrimitive)
            {
                result = Convert.ChangeType(value, to);
                return true;
            }
            return false;
        }
    }

    /// <summary>Copies only the simple values of the root object (no referenced object or list is expanded).</summary>
    public class RootLevelInjection : ExpandInjection
    {
        public RootLevelInjection() : base(0)
        {
        }
    }

    /// <summary>Copies the whole graph: referenced objects and lists are cloned into the target's types, at any depth (a reference back to an object being copied is skipped).</summary>
    public class DeepCloneInjection : ExpandInjection
    {
        public DeepCloneInjection() : base(int.MaxValue)
        {
        }
    }

    /// <summary>
    /// Copies the simple values and expands referenced objects either to a number of levels,
    /// or, with an expand list, only the named properties, each to its number of levels.
    /// </summary>
    public class ExpandFilterInjection : ExpandInjection
    {
        public ExpandFilterInjection(int expandLevelDepth) : base(expandLevelDepth)
        {
        }

        public ExpandFilterInjection(Dictionary<string, int> expandList) : base(expandList)
        {
        }
    }

    /// <summary>Copies the properties of the same name and the same type.</summary>
    public class SmartConventionInjection : LoopInjection
    {
    }

    /// <summary>Copies the properties of the same name and type whose source value is not null.</summary>
    public class NotNullInjection : LoopInjection
    {
        protected override void SetValue(object source, object target, PropertyInfo sp, PropertyInfo tp)
        {
            var value = sp.GetValue(source, null);
            if (value != null)
                tp.SetValue(target, value, null);
        }
    }
}
