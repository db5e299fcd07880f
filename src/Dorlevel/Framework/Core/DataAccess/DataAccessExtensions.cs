using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Utils;
using System.Collections.Specialized;
using NHibernate.Type;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Framework.Core.DataAccess
{
    /// <summary>
    /// Data Access Object extension class
    /// </summary>
    public static class DataAccessExtensions
    {
        #region Private methods

        private static string RenameMemberByAlias(ICriteria c, OrderedDictionary aliasBag, string mbr)
        {
            if (mbr.IndexOf('.') > -1) // issue apply when mbr.Contains('.') and one join type is left otherwise two sub entities with same name join fail.
            {
                string mbrPath = mbr.Remove(mbr.LastIndexOf('.'));

                char? mbrPathAlias = (char?)aliasBag[mbrPath];
                if (mbrPathAlias.NotAssigned())
                {
                    char maxCharacter = aliasBag.Count > 0 ? (char)aliasBag[aliasBag.Count - 1] : '`';
                    mbrPathAlias = (char)((byte)maxCharacter + 1);
                    c.CreateAlias(mbrPath, mbrPathAlias.ToString());
                    aliasBag.Add(mbrPath, mbrPathAlias.Value);
                }

                mbr = mbrPathAlias.ToString() + mbr.Substring(mbr.LastIndexOf('.'));
            }
            return mbr;
        }
        /// <summary>
        /// A filter value given as text (a grid's filter, an action's id) for a number property of the criteria's entity, as that
        /// number: PostgreSQL, which stands in for SQL Server here, compares no text with a number column.
        /// </summary>
        private static object NumberOfProperty(ICriteria c, string member, object value)
        {
            var root = c as NHibernate.Impl.CriteriaImpl;
            if (!(value is string) || root == null || member.IndexOf('.') > -1)
                return value;
            var metadata = SessionManager.SessionFactory.GetClassMetadata(root.EntityOrClassName);
            bool isIdentifier = metadata != null && member == metadata.IdentifierPropertyName;
            if (metadata == null || (!isIdentifier && !metadata.PropertyNames.Contains(member)))
                return value;
            IType propertyType = isIdentifier ? metadata.IdentifierType : metadata.GetPropertyType(member);
            Type type = Nullable.GetUnderlyingType(propertyType.ReturnedClass) ?? propertyType.ReturnedClass;
            decimal number;
            if ((!type.IsPrimitive && type != typeof(decimal)) || type == typeof(char) || type == typeof(bool) || !decimal.TryParse((string)value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return value;
            return Convert.ChangeType(number, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static void WhereOneByAlias(this Junction junction, ICriteria c, NCriteria criteria, OrderedDictionary aliasBag, bool useUnlocalizedLike = true)
        {
            string left = RenameMemberByAlias(c, aliasBag, criteria.Left.ToString());
            PropertyProjection prjLeft = Projections.Property(left);
            IProjection prjRight = null;

            if (criteria.Right != null)
            {
                if (criteria.IsRightProjection)
                {
                    prjRight = Projections.Property(RenameMemberByAlias(c, aliasBag, criteria.Right.ToString()));
                }
                else
                {
                    prjRight = Projections.Constant(criteria.Right is Enum ? EnumHelper.GetDbValueFromEnum(criteria.Right as Enum) : NumberOfProperty(c, left, criteria.Right));
                }
            }

            ICriterion where = null;
            switch (criteria.CriteriaType)
            {
                case NCrType.IsLessThan:
                    where = Restrictions.LtProperty(prjLeft, prjRight);
                    break;
                case NCrType.IsLessThanOrEqualTo:
                    where = Restrictions.LeProperty(prjLeft, prjRight);
                    break;
                case NCrType.IsEqualTo:
                    where = Restrictions.EqProperty(prjLeft, prjRight);
                    break;
                case NCrType.IsNotEqualTo:
                    where = Restrictions.Not(Restrictions.EqProperty(prjLeft, prjRight));
                    break;
                case NCrType.IsGreaterThanOrEqualTo:
                    where = Restrictions.GeProperty(prjLeft, prjRight);
                    break;
                case NCrType.IsGreaterThan:
                    where = Restrictions.GtProperty(prjLeft, prjRight);
                    break;
                case NCrType.StartsWith:
                case NCrType.LikelyStart:
                    if (useUnlocalizedLike)
                    {
                        where = prjLeft.GetUnLocalizedLikeExpression(criteria.Right.ToString(), NMatchMode.Start);
                    }
                    else
                    {
                        where = Restrictions.Like(left, criteria.Right.ToString(), MatchMode.Start);
                    }
                    break;
                case NCrType.EndsWith:
                case NCrType.LikelyEnd:
                    if (useUnlocalizedLike)
                    {
                        where = prjLeft.GetUnLocalizedLikeExpression(criteria.Right.ToString(), NMatchMode.End);
                    }
                    else
                    {
                        where = Restrictions.Like(left, criteria.Right.ToString(), MatchMode.End);
                    }
                    break;
                case NCrType.Contains:
                case NCrType.Likely:
                    if (useUnlocalizedLike)
                    {
                        where = prjLeft.GetUnLocalizedLikeExpression(criteria.Right.ToString(), NMatchMode.Anywhere);
                    }
                    else
                    {
                        where = Restrictions.Like(left, criteria.Right.ToString(), MatchMode.Anywhere);
                    }
                    break;
                case NCrType.IsContainedIn:
                    where = criteria.Right is int[] ? Restrictions.In(prjLeft, (int[])criteria.Right) : Restrictions.In(prjLeft, (object[])criteria.Right);
                    break;
                case NCrType.IsNull:
                case NCrType.FilterNull:
                    where = Restrictions.IsNull(prjLeft);
                    break;
                case NCrType.StringAllAsEquals:
                    where = Restrictions.EqProperty(Projections.SqlFunction("upper", NHibernateUtil.String, prjLeft), Projections.SqlFunction("upper", NHibernateUtil.String, prjRight));
                    break;
                case NCrType.StringAllAsNotEquals:
                    where = Restrictions.Not(Restrictions.EqProperty(Projections.SqlFunction("upper", NHibernateUtil.String, prjLeft), Projections.SqlFunction("upper", NHibernateUtil.String, prjRight)));
                    break;
                case NCrType.Disjunction:
                    where = Restrictions.Disjunction();
                    break;
                case NCrType.Conjunction:
                    where = Restrictions.Conjunction();
                    break;
                case NCrType.IsNotNull:
                    where = Restrictions.Not(Restrictions.IsNull(prjLeft));
                    break;
                case NCrType.IsInsensitiveLike:
                    where = prjLeft.GetInsensitiveLikeExpression(criteria.Right.ToString(), MatchMode.Anywhere);
                    break;
                case NCrType.DoesNotStartsWith:
                    where = Restrictions.Not(useUnlocalizedLike ? prjLeft.GetUnLocalizedLikeExpression(criteria.Right.ToString(), NMatchMode.Start)
                                                                : Restrictions.Like(left, criteria.Right.ToString(), MatchMode.Start));
                    break;
                case NCrType.DoesNotEndWith:
                    where = Restrictions.Not(useUnlocalizedLike ? prjLeft.GetUnLocalizedLikeExpression(criteria.Right.ToString(), NMatchMode.End)
                                                                : Restrictions.Like(left, criteria.Right.ToString(), MatchMode.End));
                    break;
                case NCrType.DoesNotContain:
                    where = Restrictions.Not(useUnlocalizedLike ? prjLeft.GetUnLocalizedLikeExpression(criteria.Right.ToString(), NMatchMode.Anywhere)
                                                                : Restrictions.Like(left, criteria.Right.ToString(), MatchMode.Anywhere));
                    break;
            }

            if (criteria.ApplyNot)
            {
                where = Restrictions.Not(where);
            }

            junction.Add(where);
        }
        private static ICriteria WhereAllByAlias(Junction junction, ICriteria c, NCriteria filter, NCrComposition? parentComposition, OrderedDictionary aliasBag, bool useUnlocalizedLike = true)
        {
            if (filter.Assigned())
            {
                // if the filter itself is a junction
                if (filter.Composition.Assigned())
                {
                    var newJunction = filter.Composition.Value == NCrComposition.And ? Restrictions.Conjunction() : (Junction)Restrictions.Disjunction();
                    junction.Add(newJunction);

                    WhereAllByAlias(newJunction, c, (NCriteria)filter.Left, filter.Composition, aliasBag, useUnlocalizedLike);
                    WhereAllByAlias(newJunction, c, (NCriteria)filter.Right, filter.Composition, aliasBag, useUnlocalizedLike);
                }
                else // if its a single criteria
                {
                    if (filter.Left.Assigned() && filter.Left is string)
                    {
                        WhereOneByAlias(junction, c, filter, aliasBag, useUnlocalizedLike);
                    }
                }
            }

            return c;
        }

        #endregion

        #region "Where" functions

        /// <summary>
        /// Helper method for Querying with Criteria Object by giving aliasBag
        /// </summary>
        /// <param name="c"></param>
        /// <param name="filter">criteria</param>
        /// <param name="aliasBag">aliasBag to be used within recursion</param>
        /// <param name="compositionToBeApplied">composition to be applied over the provided Criterion</param>
        /// <param name="crit">any other Criterion to be applied</param>
        /// <param name="useUnlocalizedLike">regionel ayarları dikkate almadan like yapacak mı?</param>
        /// <returns></returns>
        public static ICriteria WhereAllByAlias(this ICriteria c, NCriteria filter, OrderedDictionary aliasBag, NCrComposition compositionToBeApplied = NCrComposition.And, ICriterion crit = null, bool useUnlocalizedLike = true)
        {
            var junction = Restrictions.Conjunction();
            WhereAllByAlias(junction, c, filter, aliasBag, useUnlocalizedLike);

            if (crit != null)
            {
                if (compositionToBeApplied == NCrComposition.And)
                {
                    c.Add(Restrictions.And(junction, crit));
                }
                else
                {
                    c.Add(Restrictions.Or(junction, crit));
                }
            }
            else
            {
                c.Add(junction);
            }

            return c;
        }

        /// <summary>
        /// Helper method for Querying with Criteria Object by giving aliasBag
        /// </summary>
        /// <param name="junction"></param>
        /// <param name="aliasBag">aliasBag to be used during recursion</param>
        /// <param name="useUnlocalizedLike">regionel ayarları dikkate almadan like yapacak mı?</param>
        /// <returns></returns>
        public static ICriteria WhereAllByAlias(this Junction junction, ICriteria c, NCriteria filter, OrderedDictionary aliasBag, bool useUnlocalizedLike = true)
        {
            return WhereAllByAlias(junction, c, filter, null, aliasBag, useUnlocalizedLike);
        }

        public static HashSet<string> GetIdentifierFields(Type entity)
        {
            return GetIdentifierFields(entity.FullName);
        }

        /// <summary>
        /// Returns the Identifier (or PrimaryKey if it"s a composite key) PropertyNames
        /// </summary>
        /// <param name="entityName">entity (FullName)</param>
        /// <returns></returns>
        public static HashSet<string> GetIdentifierFields(string entityName)
        {
            NHibernate.Mapping.PersistentClass metadata = SessionManager.Configuration.GetClassMapping(entityName);

            HashSet<string> hashSet = new HashSet<string>();
            if (metadata == null)
            {
                return hashSet;
            }

            if (metadata.IdentifierProperty != null) // Single Key
            {
                hashSet.Add(metadata.IdentifierProperty.Name);                
            }
            else if (metadata.Identifier.Type is EmbeddedComponentType) // Composite Key
            {
                var component = (NHibernate.Mapping.Component)metadata.Identifier;

                foreach (var property in component.PropertyIterator)
                {
                    hashSet.Add(property.Name);
                }
            }
            return hashSet;
        }

        #endregion

        #region Queryover extensions

        /// <summary>
        /// QueryOver Extension method for Ordering
        /// </summary>
        public static void OrderAll<T>(this IQueryOver<T, T> qo, IEnumerable<NOrder> sortingList)
        {
            if (sortingList.Assigned())
            {
                foreach (var sorting in sortingList)
                {
                    OrderOne<T>(qo, sorting);
                }
            }
        }

        /// <summary>
        /// QueryOver Extension method for Ordering
        /// </summary>
        public static void OrderOne<T>(this IQueryOver<T, T> qo, NOrder sorting)
        {
            var order = qo.OrderBy(Projections.Property(sorting.MemberName));

            if (sorting.SortDir == NOrderDir.Ascending)
            {
                order.Asc();
            }
            else
            {
                order.Desc();
            }
        }

        #endregion

        #region Criteria extensions

        #region "Order" functions

        /// <summary>
        /// Criteria Extension method for Ordering giving aliasBag object to avoid recreating Aliases. Exp., Person.Child.Name, Person.Child.Surname. Here Person.Child alias can be reused instead of recreating
        /// </summary>
        /// <param name="c">Criteria to be added sorting on</param>
        /// <param name="sortingList">List of sorting objects to be added to Criteria</param>
        /// <param name="aliasBag">aliasBag to create aliases if necessary</param>
        public static void OrderAllByAlias(this ICriteria c, IEnumerable<NOrder> sortingList, OrderedDictionary aliasBag)
        {
            if (sortingList.Assigned())
            {
                foreach (var sorting in sortingList)
                {
                    OrderOneByAlias(c, sorting, aliasBag);
                }
            }
        }

        /// <summary>
        /// Criteria Extension method for Ordering giving aliasBag object to avoid recreating Aliases. Exp., Person.Child.Name, Person.Child.Surname. Here Person.Child alias can be reused instead of recreating
        /// </summary>
        /// <param name="c">Criteria to be added sorting on</param>
        /// <param name="sorting">Sorting object to be added to Criteria</param>
        /// <param name="aliasBag">aliasBag to create aliases if necessary</param>
        public static void OrderOneByAlias(this ICriteria c, NOrder sorting, OrderedDictionary aliasBag)
        {
            string memberName = RenameMemberByAlias(c, aliasBag, sorting.MemberName);
            c.AddOrder((sorting.SortDir == NOrderDir.Ascending) ? NHibernate.Criterion.Order.Asc(memberName) : NHibernate.Criterion.Order.Desc(memberName));
        }
        #endregion

        #endregion

        #region Utility

        /// <summary>
        /// Casts PageOf instance from one type to another.
        /// </summary>
        /// <summary>
        /// Saves the entity (BaseDAO.Save), as 057 CityController calls it on a new record.
        /// </summary>
        public static void Save<T>(this T entity) where T : NEntity
        {
            BaseDAO.Save(entity);
        }

        public static PageOf<TN> CastTo<T, TN>(this PageOf<T> page) where T : NEntity
        {
            PageOf<TN> pageOf = new PageOf<TN>();

            pageOf.Total = page.Total;
            pageOf.PageNumber = page.PageNumber;
            pageOf.PageSize = page.PageSize;
            pageOf.PageOfResults = page.PageOfResults.Cast<TN>().ToList<TN>();

            return pageOf;
        }

        /// <summary>
        /// Sorgunun istenen sayfası ve toplam kayıt sayısı (BaseDAO.PageOf)
        /// </summary>
        public static PageOf<T> PageOf<T>(this IQueryOver<T, T> qo, int page, int pageSize) where T : NEntity
        {
            return BaseDAO.PageOf(qo, page, pageSize);
        }

        /// <summary>
        /// Criteria sorgusunun istenen sayfası ve toplam kayıt sayısı
        /// </summary>
        public static PageOf<T> PageOf<T>(this ICriteria c, int page, int pageSize)
        {
            var data = CriteriaTransformer.Clone(c)
                .SetFirstResult(checked((page - 1) * pageSize))
                .SetMaxResults(pageSize)
                .Future<T>();
            var count = CriteriaTransformer.TransformToRowCount(c)
                .FutureValue<int>();
            return new PageOf<T>()
            {
                Total = count.Value,
                PageNumber = page,
                PageSize = pageSize,
                PageOfResults = data.ToList()
            };
        }

        #endregion
    }
}
