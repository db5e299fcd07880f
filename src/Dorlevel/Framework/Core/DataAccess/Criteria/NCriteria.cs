using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Database.Provider;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    /// <summary>
    /// Criteria object to be used in queries related with Criteria. Strongly typed scenario of DetachedCriteria used in NHibernate.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NCriteria")]
    public sealed class NCriteria : IEquatable<NCriteria>
    {
        #region Operator overloadings

        private static NCriteria DoJunction(NCriteria nCrLeft, NCrComposition CrComposition, NCriteria nCrRight)
        {
            if (nCrLeft.Assigned() && nCrRight.Assigned())
            {
                return new NCriteria(nCrLeft, CrComposition, nCrRight);
            }
            else
            {
                return !nCrLeft.Assigned() ? nCrRight : nCrLeft;
            }
        }

        /// <summary>
        /// &amp; + NCriteria 
        /// </summary>
        /// <param name="nCrLeft"></param>
        /// <param name="nCrRight"></param>
        public static NCriteria operator &(NCriteria nCrLeft, NCriteria nCrRight)
        {
            return DoJunction(nCrLeft, NCrComposition.And, nCrRight);
        }

        /// <summary>
        /// |+ NCriteria 
        /// </summary>
        /// <param name="nCrLeft"></param>
        /// <param name="nCrRight"></param>
        public static NCriteria operator |(NCriteria nCrLeft, NCriteria nCrRight)
        {
            return DoJunction(nCrLeft, NCrComposition.Or, nCrRight);
        }

        /// <summary>
        /// Operator ! (This operator can be used only once over the same criteria)
        /// </summary>
        public static NCriteria operator !(NCriteria criteria)
        {
            criteria.ApplyNot = true;
            return criteria;
        }

        private static bool Internal_IsEqual(NCriteria nCrLeft, NCriteria nCrRight)
        {
            if (!nCrLeft.Assigned() || !nCrRight.Assigned())
            {
                return nCrLeft.NotAssigned() && nCrRight.NotAssigned();
            }
            else
            {
                return nCrLeft.Equals(nCrRight);
            }
        }

        /// <summary>
        /// == 
        /// </summary>
        /// <param name="nCrLeft"></param>
        /// <param name="nCrRight"></param>
        public static bool operator ==(NCriteria nCrLeft, NCriteria nCrRight)
        {
            return Internal_IsEqual(nCrLeft, nCrRight);
        }

        /// <summary>
        /// != 
        /// </summary>
        /// <param name="nCrLeft"></param>
        /// <param name="nCrRight"></param>
        public static bool operator !=(NCriteria nCrLeft, NCriteria nCrRight)
        {
            return !Internal_IsEqual(nCrLeft, nCrRight);
        }
        #endregion

        internal NCriteria() { CriteriaType = NCrType.IsEqualTo; }

        /// <summary>
        /// 
        /// </summary>
        /// <param type="string" name="memberName"> FQ MemberName (Person.Age) or Parameter if first operand of a composite criteria (when Composition is specified)</param>
        /// <param type="object" name="value">Value, or a member name when isMember is true</param>
        /// <param name="isMember">true if value is a member name (projection)</param>
        public NCriteria(string memberName, object value, bool isMember = false) : this()
        {            
            this.Left = memberName;
            this.Right = value;
            this.IsRightProjection = isMember;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param type="string" name="memberName">FQ MemberName (Person.Age) or Parameter if first operand of a composite criteria (when Composition is specified)</param>
        public NCriteria(string memberName): this()
        {
            this.Left = memberName;
            this.Right = null;
            this.CriteriaType = NCrType.IsNull;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param type="string" name="memberName">FQ MemberName (Person.Age) or Parameter if first operand of a composite criteria (when Composition is specified)</param>
        /// <param type="NCrType" name="crType">Criteria type (Equal, Less...)</param>
        /// <param name="value">Value</param>
        /// <param name="isMember">true if value is a member name (projection)</param>
        public NCriteria(string memberName, NCrType crType, object value, bool isMember = false) : this(memberName, value, isMember) { CriteriaType = crType; }

        /// <summary>
        /// 
        /// </summary>
        /// <param type="NCriteria" name="CrLeft">First operand</param>
        /// <param type="NCrComposition" name="CrComposition">Compostion to be applied Or &amp; And</param>
        /// <param type="NCriteria" name="CrRight">Second operand</param>
        public NCriteria(NCriteria CrLeft, NCrComposition CrComposition, NCriteria CrRight)
        {
            this.Left = CrLeft;
            this.Right = CrRight;
            this.Composition = CrComposition;
        }

        /// <summary>
        /// Composition to be applied on criteria if it's a part of a composition, e.g. Person.Age &gt; 2 AND Person.Age &lt; 10
        /// </summary>
        [DataMember]
        public NCrComposition? Composition { get; set; }

        /// <summary>
        /// Apply NOT operator (works like NHibernate Restrictions.Not)
        /// </summary>
        [DataMember]
        public bool ApplyNot { get; set; }

        /// <summary>
        /// First Leg of a criteria
        /// </summary>
        [DataMember]
        public Object Left { get; set; }

        #region "Right Leg Discussion"
        //the Right still can be NCriteria but its processing as part of a junction, check Whereall for more info.
        /// <summary>
        /// Second Leg of a criteria
        /// </summary>
        [DataMember]
        public Object Right { get; set; }
        #endregion

        /// <summary>
        /// Criteria operation (eg. is less than, is equal to...)
        /// </summary>
        [DataMember]
        public NCrType? CriteriaType { get; set; }

        /// <summary>
        /// Right leg of criteria is a projection (by default false)
        /// </summary>
        [DataMember]
        public Boolean IsRightProjection { get; private set; }

        #region IEquatable implementation
        public bool Equals(NCriteria other)
        {
            NCrComposition? left = Composition;
            NCrComposition? right = other.Composition;
            return (left.GetValueOrDefault() == right.GetValueOrDefault()) && (left.HasValue == right.HasValue) && (this.ApplyNot == other.ApplyNot) && object.Equals(this.Left, other.Left) && object.Equals(this.Right, other.Right);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is NCriteria))
            {
                return base.Equals(obj);
            }
            return Equals((NCriteria)obj);
        }

        public override int GetHashCode()
        {
            return Composition.GetHashCode() ^ ApplyNot.GetHashCode() ^ (Left != null ? Left.GetHashCode() : 0) ^ (Right != null ? Right.GetHashCode() : 0);
        }
        #endregion

        /// <summary>
        /// Generate string from instance
        /// </summary>
        /// <param name="paramPrefix">parameter name prefix</param>
        /// <returns>criteria string</returns>
        public NCriteriaString GetSqlString(string paramPrefix = null)
        {
            NCriteriaStringGenerator generator = new NCriteriaStringGenerator(this, QueryType.Sql);
            generator.GenerateString(paramPrefix);
            return new NCriteriaString() { Criteria = generator.CriteriaString, Parameters = generator.SqlParameters };
        }

        /// <summary>
        /// Generate Hql string from instance
        /// </summary>
        /// <param name="paramPrefix">parameter name prefix</param>
        /// <returns>criteria string</returns>
        public NCriteriaHqlString GetHqlString(string paramPrefix = null)
        {
            NCriteriaStringGenerator generator = new NCriteriaStringGenerator(this, QueryType.Hql);
            generator.GenerateString(paramPrefix);
            return new NCriteriaHqlString() { Criteria = generator.CriteriaString, Parameters = generator.HqlParameters };
        }

        #region String Generators

        /// <summary>
        /// Sql or Hql for the NCriteria instance
        /// </summary>
        internal class NCriteriaStringGenerator
        {
            public NCriteriaStringGenerator(NCriteria criteria, QueryType queryType = QueryType.Sql)
            {
                _criteria = criteria;
                _queryType = queryType;
            }

            private QueryType _queryType;
            private NCriteria _criteria;
            private int _paramIndex;
            private List<NDbParameter> _sqlParameters;
            private IDictionary _hqlParameters;
            private string _criteriaString;

            public NDbParameter[] SqlParameters
            {
                get
                {
                    return _sqlParameters.Assigned() ? _sqlParameters.ToArray() : null;
                }
            }

            public IDictionary HqlParameters
            {
                get
                {
                    return _hqlParameters.Assigned() ? _hqlParameters : null;
                }
            }

            public string CriteriaString
            {
                get
                {
                    return _criteriaString;
                }
            }

            public void GenerateString(string paramPrefix = null)
            {
                _sqlParameters = _queryType == QueryType.Sql ? new List<NDbParameter>() : null;
                _hqlParameters = _queryType == QueryType.Hql ? new Dictionary<string, object>() : null;
                _criteriaString = null;
                _paramIndex = 0;

                _criteriaString = ToSqlString(_criteria, paramPrefix);
            }

            private string ToSqlString(NCriteria criteria, string paramPrefix = null)
            {
                string left = null;
                string right = null;
                string condition = null;

                if (criteria.Composition.HasValue) // composite
                {
                    condition = criteria.Composition.Value.ToString();
                    left = ToSqlString(criteria.Left as NCriteria, paramPrefix);
                    right = ToSqlString(criteria.Right as NCriteria, paramPrefix);
                }
                else
                {
                    condition = _criteriaToString[criteria.CriteriaType.Value];
                    left = criteria.Left.ToString();

                    if (criteria.CriteriaType.Value != NCrType.IsNotNull && criteria.CriteriaType.Value != NCrType.IsNull && criteria.CriteriaType.Value != NCrType.FilterNull)
                    {
                        if (criteria.IsRightProjection)
                        {
                            right = criteria.Right.ToString();
                        }
                        else
                        {
                            string paramName = String.Concat(paramPrefix.NotAssigned() ? "param_" : paramPrefix, _paramIndex++);
                            var paramValue = criteria.Right;

                            switch (criteria.CriteriaType.Value)
                            {
                                case NCrType.Contains:
                                case NCrType.Likely:
                                case NCrType.DoesNotContain:
                                    paramValue = "%" + paramValue + "%";
                                    break;
                                case NCrType.StartsWith:
                                case NCrType.LikelyStart:
                                case NCrType.DoesNotStartsWith:
                                    paramValue = paramValue + "%";
                                    break;
                                case NCrType.EndsWith:
                                case NCrType.LikelyEnd:
                                case NCrType.DoesNotEndWith:
                                    paramValue = "%" + paramValue;
                                    break;
                            }
                            switch (_queryType)
                            {
                                case QueryType.Sql:
                                    _sqlParameters.Add(new NDbParameter() { Name = paramName, Value = paramValue });
                                    right = NDbUtil.GetParam(paramName); // Returns "@param_i"
                                    break;
                                case QueryType.Hql:
                                    _hqlParameters.Add(paramName, paramValue);
                                    right = ":" + paramName; // Returns ":param_i"
                                    break;
                            }
                        }
                    }
                    else
                    {
                        right = "";
                    }
                }
                return string.Format("{0}({1} {2} {3})", criteria.ApplyNot ? "NOT " : "", left, condition, right);
            }

            private static Dictionary<NCrType, string> _criteriaToString = new Dictionary<NCrType, string>()
            {
                { NCrType.Contains,         "like" },
                { NCrType.EndsWith,         "like" },
                { NCrType.StartsWith,       "like" },
                { NCrType.IsContainedIn,    "in" },
                { NCrType.IsEqualTo,        "=" },
                { NCrType.IsGreaterThan,    ">" },
                { NCrType.IsLessThan,       "<" },
                { NCrType.IsNotNull,        "is not null" },
                { NCrType.IsNull,           "is null" },
                { NCrType.IsLessThanOrEqualTo, "<=" },
                { NCrType.IsGreaterThanOrEqualTo, ">=" },
                { NCrType.IsNotEqualTo, "<>" },
                { NCrType.IsInsensitiveLike, "like" },
                { NCrType.Likely,           "like" },
                { NCrType.LikelyStart,      "like" },
                { NCrType.LikelyEnd,        "like" },
                { NCrType.DoesNotContain,   "not like" },
                { NCrType.DoesNotStartsWith, "not like" },
                { NCrType.DoesNotEndWith,   "not like" },
                { NCrType.FilterNull,       "is null" }
            };
        #endregion

    }
}
}
