// Stand-in for UIBoilerplate.HtmlTags.Reflection (the HtmlTags library; not served by NuGet): reads a property chain named by an expression.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace UIBoilerplate.HtmlTags.Reflection
{
    /// <summary>A property, or a chain of properties (m => m.Address.City), of a model.</summary>
    public interface Accessor
    {
        string Name { get; }
        Type PropertyType { get; }
        PropertyInfo InnerProperty { get; }
        object GetValue(object target);
    }

    public class PropertyChain : Accessor
    {
        private readonly IList<PropertyInfo> chain;

        public PropertyChain(IList<PropertyInfo> chain)
        {
            this.chain = chain;
        }

        /// <summary>Dotted names as MVC's model binder reads them ("Address.City").</summary>
        public string Name { get { return string.Join(".", chain.Select(p => p.Name)); } }

        public Type PropertyType { get { return InnerProperty.PropertyType; } }

        public PropertyInfo InnerProperty { get { return chain[chain.Count - 1]; } }

        public object GetValue(object target)
        {
            object current = target;
            foreach (var property in chain)
            {
                if (current == null) return null;
                current = property.GetValue(current, null);
            }
            return current;
        }

        public static Accessor For(LambdaExpression expression)
        {
            var properties = new List<PropertyInfo>();
            Expression body = expression.Body;
            if (body.NodeType == ExpressionType.Convert || body.NodeType == ExpressionType.ConvertChecked) body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            while (member != null)
            {
                var property = member.Member as PropertyInfo;
                if (property == null) throw new ArgumentException("Only properties can be named: " + expression, "expression");
                properties.Insert(0, property);
                member = member.Expression as MemberExpression;
            }
            if (properties.Count == 0) throw new ArgumentException("The expression names no property: " + expression, "expression");
            return new PropertyChain(properties);
        }
    }

    public static class ReflectionExtensions
    {
        public static T GetAttribute<T>(this MemberInfo member) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), true).Cast<T>().FirstOrDefault();
        }

        public static T GetAttribute<T>(this Accessor accessor) where T : Attribute
        {
            return accessor.InnerProperty.GetAttribute<T>();
        }

        public static bool HasAttribute<T>(this Accessor accessor) where T : Attribute
        {
            return accessor.GetAttribute<T>() != null;
        }
    }
}
