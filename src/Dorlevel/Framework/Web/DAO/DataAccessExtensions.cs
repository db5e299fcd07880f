using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Telerik.Web.Mvc;
using NHibernate.Criterion;
using System.ComponentModel;
using Dorlevel.Framework.Web.DAO.Filters;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc.UI;
using NHibernate;
using System.Collections.Specialized;
using NHibernate.SqlCommand;
using Dorlevel.Framework.Persister.Utils;
using NHibernate.Criterion.Lambda;
using Dorlevel.Framework.Entity;


namespace Dorlevel.Framework.Web.DAO
{
    public static class DataAccessExtensions
    {
        #region NHibernate Query Opearions Extended For Developer

        #region QueryOver

        public static void WhereAll<T>(this IQueryOver<T, T> qo, IEnumerable<IFilterDescriptor> filter, bool useUnlocalizedLike = true)
        {
            Conjunction j = Restrictions.Conjunction();
            j.WhereAll(filter,useUnlocalizedLike);
            qo.Where(j);
        }

        #endregion QueryOver extensions

        #region ICriteria

        public static void WhereAll(this ICriteria c, IEnumerable<IFilterDescriptor> filter, bool useUnlocalizedLike = true)
        {
            Conjunction j = Restrictions.Conjunction();
            j.WhereAll(filter, useUnlocalizedLike);
            c.Add(j);
        }

        #endregion ICriteria extensions

        #region Junction

        public static void WhereAll(this Junction junction, IEnumerable<IFilterDescriptor> filter, bool useUnlocalizedLike = true)
        {
            foreach (IFilterDescriptor condition in filter)
            {
                if (condition is CompositeFilterDescriptor)
                {
                    Junction exp = null;

                    if ((condition as CompositeFilterDescriptor).LogicalOperator ==
                        FilterCompositionLogicalOperator.And)
                    {
                        exp = Restrictions.Conjunction();
                    }
                    else
                    {
                        exp = Restrictions.Disjunction();
                    }

                    junction.Add(exp);

                    exp.WhereAll((condition as CompositeFilterDescriptor).FilterDescriptors,useUnlocalizedLike);
                }
                else if (condition is FilterDescriptor)
                {
                    junction.WhereOne((condition as FilterDescriptor), useUnlocalizedLike);
                }
            }
        }

        private static void WhereOne(this Junction junction, FilterDescriptor condition, bool useUnlocalizedLike = true)
        {
            var fd = condition;

            if (fd is INFilter)
            {
                var filter = fd as INFilter;
                var nType = filter.FilterType;

                switch (nType)
                {
                    case NFilterTypes.IsNull:
                        junction.Add(Restrictions.IsNull(fd.Member));
                        break;
                    case NFilterTypes.IsNotNull:
                        junction.Add(Restrictions.IsNotNull(fd.Member));
                        break;
                    case NFilterTypes.IsInsensitiveLike:
                        junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetInsensitiveLikeExpression(Projections.Property(fd.Member), fd.Value.ToString(),
                                                                        MatchMode.Anywhere));
                        break;
                    default:

                        break;
                }
            }
            else
            {
                switch (fd.Operator)
                {
                    case FilterOperator.IsLessThan:
                        junction.Add(Restrictions.Lt(fd.Member, fd.Value));
                        break;
                    case FilterOperator.IsLessThanOrEqualTo:
                        junction.Add(Restrictions.Le(fd.Member, fd.Value));
                        break;
                    case FilterOperator.IsEqualTo:
                        junction.Add(Restrictions.Eq(fd.Member, fd.Value));
                        break;
                    case FilterOperator.IsNotEqualTo:
                        junction.Add(Restrictions.Not(Restrictions.Eq(fd.Member, fd.Value)));
                        break;
                    case FilterOperator.IsGreaterThanOrEqualTo:
                        junction.Add(Restrictions.Ge(fd.Member, fd.Value));
                        break;
                    case FilterOperator.IsGreaterThan:
                        junction.Add(Restrictions.Gt(fd.Member, fd.Value));
                        break;
                    case FilterOperator.StartsWith:
                        if (useUnlocalizedLike)
                            junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(fd.Member), fd.Value.ToString(),
                                                                        NMatchMode.Start));
                        else
                            junction.Add(Restrictions.Like(fd.Member, fd.Value.ToString(), MatchMode.Start));
                        break;
                    case FilterOperator.EndsWith:
                        if (useUnlocalizedLike)
                            junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(fd.Member), fd.Value.ToString(),
                                                                        NMatchMode.End));
                        else
                        junction.Add(Restrictions.Like(fd.Member, fd.Value.ToString(), MatchMode.End));
                        break;
                    case FilterOperator.Contains:
                        if (useUnlocalizedLike)
                            junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(fd.Member), fd.Value.ToString(),
                                                                        NMatchMode.Anywhere));
                        else
                            junction.Add(Restrictions.Like(fd.Member, fd.Value.ToString(), MatchMode.Anywhere));
                        break;
                    case FilterOperator.IsContainedIn:
                        if (fd.MemberType.Equals(typeof(Int32)))
                        {
                            junction.Add(Restrictions.In(fd.Member, ((Int32[])fd.ConvertedValue)));
                        }
                        else
                        {
                            junction.Add(Restrictions.In(fd.Member, fd.ConvertedValue as Object[]));
                        }
                        break;
                    default:

                        break;
                }
            }
        }

        #endregion Junction extensions

        #region ICriteria With Aliases

        public static ICriteria WhereAllByAlias(this ICriteria c, IEnumerable<IFilterDescriptor> filter, OrderedDictionary aliasBag, bool useUnlocalizedLike = true)
        {
            Conjunction j = Restrictions.Conjunction();
            j.WhereAllByAlias(c, filter, aliasBag, useUnlocalizedLike);
            c.Add(j);
            return c;
        }

        public static ICriteria WhereAllByAlias(this Junction junction, ICriteria c, IEnumerable<IFilterDescriptor> filter, OrderedDictionary aliasBag, bool useUnlocalizedLike = true)
        {
            foreach (IFilterDescriptor condition in filter)
            {
                if (condition is CompositeFilterDescriptor)
                {
                    Junction exp = null;

                    if ((condition as CompositeFilterDescriptor).LogicalOperator ==
                        FilterCompositionLogicalOperator.And)
                    {
                        exp = Restrictions.Conjunction();
                    }
                    else
                    {
                        exp = Restrictions.Disjunction();
                    }

                    junction.Add(exp);

                    exp.WhereAllByAlias(c, (condition as CompositeFilterDescriptor).FilterDescriptors, aliasBag, useUnlocalizedLike);
                }
                else if (condition is FilterDescriptor)
                {
                    junction.WhereOneByAlias(c, (condition as FilterDescriptor), aliasBag, useUnlocalizedLike);
                }
            }

            return c;
        }

        private static string RenameMemberByAlias(ICriteria c, OrderedDictionary aliasBag, string mbr)
        {
            // Check existence of alias
            if (mbr.IndexOf('.') > -1)
            {
                var as_part = mbr.Remove(mbr.LastIndexOf('.'));
                var as_name = aliasBag[as_part] as char?;

                if (as_name.NotAssigned())
                {
                    char last_alias_name = aliasBag.Count > 0 ? (char)aliasBag[aliasBag.Count - 1] : '`';

                    as_name = (char)(((byte)last_alias_name) + 1);

                    c.CreateAlias(as_part, as_name.ToString());
                    aliasBag.Add(as_part, as_name.Value);
                }

                mbr = as_name.Value + mbr.Substring(mbr.LastIndexOf('.'));
            }

            return mbr;
        }

        private static void WhereOneByAlias(this Junction junction, ICriteria c, FilterDescriptor condition, OrderedDictionary aliasBag, bool useUnlocalizedLike = true)
        {
            var fd = condition;
            var mbr = RenameMemberByAlias(c, aliasBag, fd.Member);

            if (fd is INFilter)
            {
                var filter = fd as INFilter;
                var nType = filter.FilterType;

                switch (nType)
                {
                    case NFilterTypes.IsNull:
                        junction.Add(Restrictions.IsNull(mbr));
                        break;
                    case NFilterTypes.IsNotNull:
                        junction.Add(Restrictions.IsNotNull(mbr));
                        break;
                    case NFilterTypes.IsInsensitiveLike:
                        junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetInsensitiveLikeExpression(Projections.Property(mbr), fd.Value.ToString(),
                                                                       MatchMode.Anywhere));
                        break;
                    default:

                        break;
                }
            }
            else
            {
                switch (fd.Operator)
                {
                    case FilterOperator.IsLessThan:
                        junction.Add(Restrictions.Lt(mbr, fd.Value));
                        break;
                    case FilterOperator.IsLessThanOrEqualTo:
                        junction.Add(Restrictions.Le(mbr, fd.Value));
                        break;
                    case FilterOperator.IsEqualTo:
                        junction.Add(Restrictions.Eq(mbr, fd.Value));
                        break;
                    case FilterOperator.IsNotEqualTo:
                        junction.Add(Restrictions.Not(Restrictions.Eq(mbr, fd.Value)));
                        break;
                    case FilterOperator.IsGreaterThanOrEqualTo:
                        junction.Add(Restrictions.Ge(mbr, fd.Value));
                        break;
                    case FilterOperator.IsGreaterThan:
                        junction.Add(Restrictions.Gt(mbr, fd.Value));
                        break;
                    case FilterOperator.StartsWith:
                        if (useUnlocalizedLike)
                            junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(mbr), fd.Value.ToString(),
                                                                       NMatchMode.Start));
                        else
                        junction.Add(Restrictions.Like(mbr, fd.Value.ToString(), MatchMode.Start));
                        break;
                    case FilterOperator.EndsWith:
                        if (useUnlocalizedLike)
                            junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(mbr), fd.Value.ToString(),
                                                                       NMatchMode.End));
                        else
                        junction.Add(Restrictions.Like(mbr, fd.Value.ToString(), MatchMode.End));
                        break;
                    case FilterOperator.Contains:
                        if (useUnlocalizedLike)
                            junction.Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(mbr), fd.Value.ToString(),
                                                                       NMatchMode.Anywhere));
                        else
                        junction.Add(Restrictions.Like(mbr, fd.Value.ToString(), MatchMode.Anywhere));
                        break;
                    case FilterOperator.IsContainedIn:
                        if (fd.MemberType.Equals(typeof(Int32)))
                        {
                            junction.Add(Restrictions.In(mbr, ((Int32[])fd.ConvertedValue)));
                        }
                        else
                        {

                            junction.Add(Restrictions.In(mbr, fd.ConvertedValue as Object[]));
                        }
                        break;
                    default:

                        break;
                }
            }
        }

        public static void OrderAll<T>(this IQueryOver<T, T> qo, IEnumerable<SortDescriptor> sortingList)
        {
            if (sortingList.Assigned())
            {
                foreach (var sorting in sortingList)
                {
                    qo.OrderOne<T>(sorting);
                }
            }
        }

        public static void OrderOne<T>(this IQueryOver<T, T> qo, SortDescriptor sorting)
        {
            var to = qo.OrderBy(Projections.Property(sorting.Member));

            if (sorting.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                to.Asc();
            else
                to.Desc();
        }

        public static void OrderAllByAlias(this ICriteria c, IEnumerable<SortDescriptor> sortingList, OrderedDictionary aliasBag)
        {
            if (sortingList.Assigned())
            {
                foreach (var sorting in sortingList)
                {
                    c.OrderOneByAlias(sorting, aliasBag);
                }
            }
        }

        public static void OrderOneByAlias(this ICriteria c, SortDescriptor sorting, OrderedDictionary aliasBag)
        {
            var mbr = RenameMemberByAlias(c, aliasBag, sorting.Member);

            c.AddOrder(sorting.SortDirection == System.ComponentModel.ListSortDirection.Ascending ? Order.Asc(mbr) : Order.Desc(mbr));
        }
        #endregion ICriteria with aliases extensions

        #region ICriteria no alias

        public static void OrderAll(this ICriteria c, IEnumerable<SortDescriptor> sortingList)
        {
            if (sortingList.Assigned())
            {
                foreach (var sorting in sortingList)
                {
                    c.OrderOne(sorting);
                }
            }
        }

        public static void OrderOne(this ICriteria c, SortDescriptor sorting)
        {
            Order order = new Order(Projections.Property(sorting.Member), sorting.SortDirection ==
                                    System.ComponentModel.ListSortDirection.Ascending);

            c.AddOrder(order);
        }

        #region NCriteria No Alias

        public static void OrderAll(this ICriteria c, IEnumerable<NOrder> sortingList)
        {
            if (sortingList.Assigned())
            {
                foreach (var sorting in sortingList)
                {
                    c.OrderOne(sorting);
                }
            }
        }

        public static void OrderOne(this ICriteria c, NOrder sorting)
        {
            Order order = new Order(Projections.Property(sorting.MemberName), sorting.SortDir ==
                                    NOrderDir.Ascending);

            c.AddOrder(order);
        }

        #endregion NCriteria No Alias

        #endregion ICriteria no alias

        #region IQuery

        /// <summary>
        /// Query nesnesine verilen ismin adlandırdığı parametreye verilen Enum değişkeninin karakter cinsinden değerini geçer,
        /// bu sayede Hql sorgusu içindeki parametre karakter olarak geçilemiş olur.
        /// <param name="query">Query nesnesi</param>
        /// <param name="column">Parametrenin ismi</param>
        /// <param name="enum">Enum'ın Data Type'ı, dönüşümde kullanılır</param>
        /// </summary>
        public static IQuery SetNEnum(this IQuery query, string column, Enum @enum)
        {
            query.SetCharacter(column, @enum.NotAssigned() ? '\0' : @enum.ValueToString()[0]);

            return query;
        }

        #endregion IQuery


        #endregion NHibernate Query Opearions Extended For Developer

    }
}
