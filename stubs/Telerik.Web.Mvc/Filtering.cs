// Stand-in for Telerik.Web.Mvc filter descriptors (not served by NuGet): filter conditions of a grid request, turned into LINQ expressions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.Web.Mvc.Infrastructure.Implementation;

namespace Telerik.Web.Mvc
{
    public enum FilterOperator
    {
        IsLessThan = 0,
        IsLessThanOrEqualTo = 1,
        IsEqualTo = 2,
        IsNotEqualTo = 3,
        IsGreaterThanOrEqualTo = 4,
        IsGreaterThan = 5,
        StartsWith = 6,
        EndsWith = 7,
        Contains = 8,
        IsContainedIn = 9,
        DoesNotContain = 10
    }

    public enum FilterCompositionLogicalOperator
    {
        And = 0,
        Or = 1
    }

    public interface IFilterDescriptor
    {
        /// <summary>Builds the boolean expression of this condition over the given element expression.</summary>
        Expression CreateFilterExpression(Expression instance);
    }

    public abstract class FilterDescriptorBase : IFilterDescriptor
    {
        public virtual Expression CreateFilterExpression(Expression instance)
        {
            return CreateFilterExpression((ParameterExpression)instance);
        }

        protected abstract Expression CreateFilterExpression(ParameterExpression parameterExpression);
    }

    public class FilterDescriptor : FilterDescriptorBase
    {
        public FilterDescriptor() : this(string.Empty, FilterOperator.IsEqualTo, null)
        {
        }

        public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue)
        {
            Member = member;
            Operator = filterOperator;
            Value = filterValue;
        }

        public string Member { get; set; }

        public Type MemberType { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }

        /// <summary>The value converted to <see cref="MemberType"/> (an array of it for IsContainedIn).</summary>
        public object ConvertedValue
        {
            get
            {
                if (MemberType == null) return Value;
                if (Operator == FilterOperator.IsContainedIn)
                {
                    IEnumerable items = Value is string ? ((string)Value).Split(',') : Value as IEnumerable;
                    if (items == null) items = new[] { Value };
                    var list = items.Cast<object>().Select(v => FilterValueConverter.Convert(v, MemberType)).ToList();
                    Array array = Array.CreateInstance(MemberType == typeof(int) ? typeof(int) : typeof(object), list.Count);
                    for (int i = 0; i < list.Count; i++) array.SetValue(list[i], i);
                    return array;
                }
                return FilterValueConverter.Convert(Value, MemberType);
            }
        }

        protected override Expression CreateFilterExpression(ParameterExpression parameterExpression)
        {
            Expression member = MemberAccess.Build(parameterExpression, Member);
            Type memberType = member.Type;
            Type plainType = Nullable.GetUnderlyingType(memberType) ?? memberType;

            if (Operator == FilterOperator.IsContainedIn)
            {
                IEnumerable items = Value is string ? ((string)Value).Split(',') : Value as IEnumerable ?? new[] { Value };
                Expression any = Expression.Constant(false);
                foreach (var item in items)
                {
                    var value = Expression.Constant(FilterValueConverter.Convert(item, plainType), memberType);
                    any = Expression.OrElse(any, Expression.Equal(member, value));
                }
                return any;
            }

            if (plainType == typeof(string))
            {
                Expression text = member;
                Expression value = Expression.Constant(Value == null ? null : Convert.ToString(Value, CultureInfo.InvariantCulture), typeof(string));
                Expression notNull = Expression.NotEqual(member, Expression.Constant(null, typeof(string)));
                var toLower = typeof(string).GetMethod("ToLowerInvariant", Type.EmptyTypes);
                switch (Operator)
                {
                    case FilterOperator.StartsWith:
                        return Expression.AndAlso(notNull, Expression.Call(Expression.Call(text, toLower), "StartsWith", null, Expression.Call(value, toLower)));
                    case FilterOperator.EndsWith:
                        return Expression.AndAlso(notNull, Expression.Call(Expression.Call(text, toLower), "EndsWith", null, Expression.Call(value, toLower)));
                    case FilterOperator.Contains:
                        return Expression.AndAlso(notNull, Expression.Call(Expression.Call(text, toLower), "Contains", null, Expression.Call(value, toLower)));
                    case FilterOperator.DoesNotContain:
                        return Expression.Not(Expression.AndAlso(notNull, Expression.Call(Expression.Call(text, toLower), "Contains", null, Expression.Call(value, toLower))));
                    case FilterOperator.IsEqualTo:
                        return Expression.Equal(member, value);
                    case FilterOperator.IsNotEqualTo:
                        return Expression.NotEqual(member, value);
                    default:
                        Expression compare = Expression.Call(typeof(string).GetMethod("CompareOrdinal", new[] { typeof(string), typeof(string) }), member, value);
                        return Compare(Operator, compare, Expression.Constant(0));
                }
            }

            object converted = FilterValueConverter.Convert(Value, plainType);
            Expression constant = Expression.Constant(converted, memberType);
            if (plainType.IsEnum)
            {
                // enums compare by their numbers
                Type numberType = Enum.GetUnderlyingType(plainType);
                Type target = memberType == plainType ? numberType : typeof(Nullable<>).MakeGenericType(numberType);
                member = Expression.Convert(member, target);
                constant = Expression.Convert(constant, target);
            }
            switch (Operator)
            {
                case FilterOperator.StartsWith:
                case FilterOperator.EndsWith:
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                    var asText = Expression.Call(Expression.Convert(member, typeof(object)), typeof(object).GetMethod("ToString"));
                    var textValue = Expression.Constant(Convert.ToString(Value, CultureInfo.InvariantCulture));
                    string method = Operator == FilterOperator.StartsWith ? "StartsWith" : Operator == FilterOperator.EndsWith ? "EndsWith" : "Contains";
                    Expression call = Expression.Call(asText, method, null, textValue);
                    return Operator == FilterOperator.DoesNotContain ? (Expression)Expression.Not(call) : call;
                default:
                    return Compare(Operator, member, constant);
            }
        }

        private static Expression Compare(FilterOperator op, Expression left, Expression right)
        {
            switch (op)
            {
                case FilterOperator.IsLessThan: return Expression.LessThan(left, right);
                case FilterOperator.IsLessThanOrEqualTo: return Expression.LessThanOrEqual(left, right);
                case FilterOperator.IsNotEqualTo: return Expression.NotEqual(left, right);
                case FilterOperator.IsGreaterThanOrEqualTo: return Expression.GreaterThanOrEqual(left, right);
                case FilterOperator.IsGreaterThan: return Expression.GreaterThan(left, right);
                default: return Expression.Equal(left, right);
            }
        }

        public override string ToString()
        {
            return Member + " " + Operator + " " + Value;
        }
    }

    public class CompositeFilterDescriptor : FilterDescriptorBase
    {
        private FilterDescriptorCollection filterDescriptors;

        public CompositeFilterDescriptor()
        {
            LogicalOperator = FilterCompositionLogicalOperator.And;
        }

        public FilterCompositionLogicalOperator LogicalOperator { get; set; }

        public FilterDescriptorCollection FilterDescriptors
        {
            get { return filterDescriptors ?? (filterDescriptors = new FilterDescriptorCollection()); }
            set { filterDescriptors = value; }
        }

        protected override Expression CreateFilterExpression(ParameterExpression parameterExpression)
        {
            Expression result = null;
            foreach (var descriptor in FilterDescriptors)
            {
                var next = descriptor.CreateFilterExpression(parameterExpression);
                result = result == null ? next
                    : LogicalOperator == FilterCompositionLogicalOperator.And ? Expression.AndAlso(result, next) : Expression.OrElse(result, next);
            }
            return result ?? Expression.Constant(true);
        }
    }

    internal static class MemberAccess
    {
        /// <summary>"Employee.Name" becomes x.Employee.Name (null-safe is not needed for in-memory lists of the grid).</summary>
        public static Expression Build(Expression instance, string member)
        {
            Expression current = instance;
            foreach (var part in member.Split('.'))
            {
                var property = current.Type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null)
                {
                    current = Expression.Property(current, property);
                    continue;
                }
                var field = current.Type.GetField(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (field == null) throw new ArgumentException("No property or field '" + part + "' on type " + current.Type.FullName, "member");
                current = Expression.Field(current, field);
            }
            return current;
        }
    }

    internal static class FilterValueConverter
    {
        public static object Convert(object value, Type type)
        {
            if (value == null) return null;
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (plain.IsInstanceOfType(value)) return value;
            if (plain.IsEnum)
            {
                if (value is string) return Enum.Parse(plain, (string)value, true);
                return Enum.ToObject(plain, value);
            }
            if (plain == typeof(Guid)) return new Guid(value.ToString());
            if (plain == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return System.Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
        }
    }
}

namespace Telerik.Web.Mvc.Infrastructure.Implementation
{
    public class FilterDescriptorCollection : Collection<IFilterDescriptor>
    {
    }
}
