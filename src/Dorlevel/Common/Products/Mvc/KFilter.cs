/*
 * Builds filter trees: NFilterDescriptor is a leaf with a member name, an operator and a value,
 * while NCompositeFilterDescriptor holds a logical operator and a list of child descriptors, which
 * may be composites themselves. The And and Or subclasses fix the logical operator through the
 * base constructor, and their generic forms take the member name from a lambda expression.
 * AddFilter returns the same instance so calls can be chained. The two comparers decide when leaf
 * filters are duplicates, one by member, operator and value, the other by member alone.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace Dorlevel.Common.Products.Mvc
{
    public abstract class NFilterDescriptorBase : INFilterDescriptor
    {
        protected NFilterDescriptorBase()
        {
            
        }

    }


    [Serializable]
    public class NFilterDescriptor : NFilterDescriptorBase
    {
        public NFilterDescriptor()
        {
        }

        public NFilterDescriptor(string member)
        {
            Member = member;
        }

        public NFilterDescriptor(string member, NFilterOperator filterOperator, object filterValue, bool isFilterMember=false)
        {
            Member = member;
            Operator = filterOperator;
            Value = filterValue;
            ValueIsMember = isFilterMember;
        }

        public string Member { get; set; }

        public object Value { get; set; }

        public bool ValueIsMember { get; set; }

        public NFilterOperator Operator { get; set; }


    }

    public class NFilterDescriptorEqualityComparer : IEqualityComparer<NFilterDescriptor>
    {
        public virtual bool Equals(NFilterDescriptor x, NFilterDescriptor y)
        {
            // object.Equals treats two null values as equal and compares boxed values with their
            // own Equals, so two boxed ints holding 5 match.
            return x.Member == y.Member && x.Operator == y.Operator && object.Equals(x.Value, y.Value);
        }

        public int GetHashCode(NFilterDescriptor obj)
        {
            // Only Member feeds the hash, so descriptors equal under either comparer always hash
            // alike; a null Member hashes to 0.
            return obj.Member == null ? 0 : obj.Member.GetHashCode();
        }
    }

    public sealed class NFilterMemberEqualityComparer : NFilterDescriptorEqualityComparer
    {
        public override bool Equals(NFilterDescriptor x, NFilterDescriptor y)
        {
            // Operator and Value are ignored here, so two filters on the same member count as
            // duplicates; the inherited member-only hash stays consistent with this.
            return x.Member == y.Member;
        }
    }

    public class NCompositeFilterDescriptor : NFilterDescriptorBase
    {
        /// <summary>
        /// FilterDescriptors stays null with this constructor, so it must be assigned before
        /// AddFilter is called.
        /// </summary>
        public NCompositeFilterDescriptor()
        {
        }

        public NCompositeFilterDescriptor(NFilterLogicalOperator logicalOperator)
        {
            LogicalOperator = logicalOperator;
            // The And and Or subclasses go through this constructor, so they start with an empty
            // list.
            FilterDescriptors = new List<INFilterDescriptor>();
        }

        public NCompositeFilterDescriptor AddFilter(INFilterDescriptor filter)
        {
            FilterDescriptors.Add(filter);
            return this;
        }

        public NCompositeFilterDescriptor AddFilter(string member, NFilterOperator filterOperator, object filterValue, bool isFilterMember =false)
        {
            var filter = new NFilterDescriptor(member, filterOperator, filterValue, isFilterMember);

            FilterDescriptors.Add(filter);
            return this;
        }

        public NFilterLogicalOperator LogicalOperator { get; set; }

        public IList<INFilterDescriptor> FilterDescriptors { get; set; }
    }

    public class NOrFilterDescriptor : NCompositeFilterDescriptor
    {
        public NOrFilterDescriptor()
            : base(NFilterLogicalOperator.Or)
        { 
        }
    }

    public class NOrFilterDescriptor<TModel>: NOrFilterDescriptor
    {
        public NOrFilterDescriptor<TModel> AddFilter<TProperty>(Expression<Func<TModel, TProperty>> expression, NFilterOperator filterOperator, TProperty filterValue, bool isFilterMember = false)
        {
            // For x => x.Price the body text is x.Price, and the part after the first dot, Price,
            // becomes the member name; x.Address.City gives Address.City.
            var propertyName = expression.Body.ToString();
            var fieldName = propertyName.Substring(propertyName.IndexOf(".", StringComparison.Ordinal) + 1);
            // base.AddFilter returns this, which is already this generic type, so the as cast
            // hands the same instance back for chaining.
            return base.AddFilter(fieldName, filterOperator, filterValue, isFilterMember) as NOrFilterDescriptor<TModel>;
        }
        
    }

    public class NAndFilterDescriptor : NCompositeFilterDescriptor
    {
        public NAndFilterDescriptor()
            : base(NFilterLogicalOperator.And)
        {
        }
    }

    public class NAndFilterDescriptor<TModel> : NAndFilterDescriptor
    {
        public NAndFilterDescriptor<TModel> AddFilter<TProperty>(Expression<Func<TModel, TProperty>> expression, NFilterOperator filterOperator, TProperty filterValue, bool isFilterMember = false)
        {
            var propertyName = expression.Body.ToString();
            var fieldName = propertyName.Substring(propertyName.IndexOf(".", StringComparison.Ordinal) + 1);
            return base.AddFilter(fieldName, filterOperator, filterValue, isFilterMember) as NAndFilterDescriptor<TModel>;
        }
    }
}
