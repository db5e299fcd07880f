/*
 * Prepares Telerik grid filters for the data layer and applies the ones it cannot handle.
 * MapAndGetFilter parses a filter string and widens date comparisons to whole days.
 * LTransformEnumFilterDescriptors retargets filters on enum members and converts their values,
 * caching reflection results in the current request's Items. ToLCriteria then folds the descriptor
 * tree into one NCriteria. GetManualFilters pulls filters for one member out of a GridCommand, and
 * GetPageOfForManualFilter applies such a filter in memory to loaded results. The prefix helpers
 * strip or add text on filter and sort members, mutating the command in place.
 */
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Filter;
using NHibernate.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Infrastructure;

namespace Dorlevel.HR.Lib.Helpers
{
    public static class FilterHelper
    {
        /// <summary>
        /// Kolon filtrelerini, ManualMemberName'e göre parçalar
        /// </summary>
        /// <param name="command">Grid Command</param>
        /// <param name="manualMemberName">ManualMemberName</param>
        /// <returns></returns>
        public static Dictionary<bool, List<GridFilterDTO>> GetManualFilters(GridCommand command, string manualMemberName)
        {
            // These locals are declared outside the loop, so member keeps the previous item's
            // value when an item matches neither type branch, and isManual stays true once any
            // filter has matched.
            string member = string.Empty;
            bool isComposite = false;
            bool isManual = false;

            // Holds exactly one entry, keyed by whether anything matched; when nothing matched,
            // the value is an empty list under the key false.
            Dictionary<bool, List<GridFilterDTO>> manualFilterPair = new Dictionary<bool, List<GridFilterDTO>>();

            List<GridFilterDTO> filterObjectList = new List<GridFilterDTO>();
            List<IFilterDescriptor> fList = command.FilterDescriptors.ToList();
            // Enumerates a copy of the descriptors, so removing matched items from
            // command.FilterDescriptors inside the loop does not disturb the iteration.
            foreach (IFilterDescriptor item in fList.ToList())
            {
                IFilterDescriptor compositeItem = item;
                isComposite = false;
                // The comparison is on the exact runtime type, so a subclass of FilterDescriptor
                // or CompositeFilterDescriptor enters neither branch.
                if (item.GetType() == typeof(FilterDescriptor))
                    member = ((FilterDescriptor)item).Member;

                else if (item.GetType() == typeof(CompositeFilterDescriptor))
                {
                    //İç içe iki filtre varsa (birinci index Expandable için eklenen hiddenField)
                    if (((CompositeFilterDescriptor)item).FilterDescriptors.First().GetType() == typeof(FilterDescriptor))
                    {
                        // For a flat composite, compositeItem stays the item itself, and the
                        // member name is read from its first child only.
                        member = ((FilterDescriptor)((CompositeFilterDescriptor)item).FilterDescriptors.First()).Member;
                        isComposite = true;
                    }
                    //iki veya üç içiçe filtre varsa
                    else if (((CompositeFilterDescriptor)item).FilterDescriptors.First().GetType() == typeof(CompositeFilterDescriptor))
                    {
                        // For a nested composite, only the first inner composite is inspected; its
                        // leaves are the ones collected below, and any later siblings are ignored.
                        compositeItem = (CompositeFilterDescriptor)(((CompositeFilterDescriptor)item).FilterDescriptors.First());
                        member = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors.First()).Member;
                        isComposite = true;
                    }
                }

                // A composite matches on its first leaf's member alone, even if the second leaf
                // names a different member.
                if (member == manualMemberName)
                {
                    if (isComposite)
                    {
                        // The composite case reads exactly children 0 and 1 and casts both to
                        // FilterDescriptor. For example, "X startswith A and X endswith Z" yields
                        // two DTOs. A third child is skipped, and a composite with fewer than two
                        // children throws.
                        GridFilterDTO gridFilterDto1 = new GridFilterDTO();
                        GridFilterDTO gridFilterDto2 = new GridFilterDTO();
                        gridFilterDto1.Member = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors[0]).Member;
                        gridFilterDto1.Value = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors[0]).Value;
                        gridFilterDto1.Operator = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors[0]).Operator;
                        filterObjectList.Add(gridFilterDto1);
                        gridFilterDto2.Member = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors[1]).Member;
                        gridFilterDto2.Value = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors[1]).Value;
                        gridFilterDto2.Operator = ((FilterDescriptor)((CompositeFilterDescriptor)compositeItem).FilterDescriptors[1]).Operator;
                        filterObjectList.Add(gridFilterDto2);
                    }
                    else
                    {
                        GridFilterDTO gridFilterDto = new GridFilterDTO();
                        gridFilterDto.Member = ((FilterDescriptor)item).Member;
                        gridFilterDto.Value = ((FilterDescriptor)item).Value;
                        gridFilterDto.Operator = ((FilterDescriptor)item).Operator;
                        filterObjectList.Add(gridFilterDto);
                    }
                    // Removes the whole top-level item, including any outer wrapper, so the
                    // matched filter no longer reaches the query built from the command.
                    command.FilterDescriptors.Remove(item);
                    isManual = true;
                    // Once the command has no filters left, nothing else can match, so the loop
                    // stops early.
                    if (command.FilterDescriptors.Count == 0)
                        break;
                }
            }
            manualFilterPair.Add(isManual, filterObjectList);
            return manualFilterPair;
        }

        /// <summary>
        /// Filters already loaded results in memory for one member. fdb must be a plain
        /// FilterDescriptor, since the cast throws for a composite. Any filter on another member,
        /// and any operator outside the five handled cases, leaves the results unchanged.
        /// </summary>
        public static PageOf<T> GetPageOfForManualFilter<T>(PageOf<T> pageOf, FilterDescriptorBase fdb, string manualMemberName)
        {
            FilterDescriptor fb = (FilterDescriptor)fdb;
            if (fb.Member == manualMemberName)
            {
                // The operator is mapped to NCrType by its numeric value, not by its name.
                NCrType crt = (NCrType)(int)fb.Operator;
                var value = fb.Value.ToString();
                var currentCulture = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");
                // Both sides are uppercased with the Turkish culture, so the match ignores case.
                // For example, filter "ist" becomes "İST" and matches "İstanbul" under StartsWith.
                // A null filter value throws at ToString.
                value = value.ToUpper(currentCulture);

                switch (crt)
                {
                    case NCrType.DoesNotContain:
                        // The property is found by reflection on each row's runtime type. A
                        // missing property, or a null property value, throws while the list is
                        // evaluated.
                        pageOf.PageOfResults = pageOf.PageOfResults.Where(m => !m.GetType().GetProperty(manualMemberName).GetValue(m, null).ToString().ToUpper(currentCulture).Contains(value)).ToList();
                        break;
                    case NCrType.DoesNotEndWith:
                        pageOf.PageOfResults = pageOf.PageOfResults.Where(m => !m.GetType().GetProperty(manualMemberName).GetValue(m, null).ToString().ToUpper(currentCulture).EndsWith(value)).ToList();
                        break;
                    case NCrType.DoesNotStartsWith:
                        pageOf.PageOfResults = pageOf.PageOfResults.Where(m => !m.GetType().GetProperty(manualMemberName).GetValue(m, null).ToString().ToUpper(currentCulture).StartsWith(value)).ToList();
                        break;
                    case NCrType.EndsWith:
                        pageOf.PageOfResults = pageOf.PageOfResults.Where(m => m.GetType().GetProperty(manualMemberName).GetValue(m, null).ToString().ToUpper(currentCulture).EndsWith(value)).ToList();
                        break;
                    case NCrType.StartsWith:
                        pageOf.PageOfResults = pageOf.PageOfResults.Where(m => m.GetType().GetProperty(manualMemberName).GetValue(m, null).ToString().ToUpper(currentCulture).StartsWith(value)).ToList();
                        break;
                }
            }
            return pageOf;
        }

        /// <summary>
        /// Filtre stringini alıp tarih filtreleri dönüştürülmüş bir IList dönen metot
        /// </summary>
        /// <param name="filter">Direkt FilterExpression alanı</param>
        /// <returns></returns>
        public static IList<IFilterDescriptor> MapAndGetFilter(string filter)
        {
            // Parses the client filter expression with Telerik's factory and rewrites each
            // top-level descriptor recursively.
            return FilterDescriptorFactory.Create(filter).Select(TransformFilterDescriptors).ToList();
        }

        /// <summary>
        /// Telerik'in verdiği DateTime f manipüle eden ve milisaniye hassasiyetinden
        /// gün hassasiyetine çeken metot
        /// </summary>
        /// <param name="filter">parametre olarak gelen filtre</param>
        /// <returns>TElerik.Web.Mvc.IFilterDescriptor</returns>
        private static IFilterDescriptor TransformFilterDescriptors(IFilterDescriptor filter)
        {
            // A composite is rebuilt as a new object with the same logical operator and
            // transformed children. Leaves may still be mutated in place below.
            if (filter is CompositeFilterDescriptor)
            {
                var composite = filter as CompositeFilterDescriptor;
                CompositeFilterDescriptor transformedComposite = new CompositeFilterDescriptor
                {
                    LogicalOperator = composite.LogicalOperator
                };

                foreach (IFilterDescriptor childFilter in composite.FilterDescriptors)
                {
                    transformedComposite.FilterDescriptors.Add(TransformFilterDescriptors(childFilter));
                }

                return transformedComposite;
            }

            if (filter is FilterDescriptor)
            {
                var descriptor = filter as FilterDescriptor;
                // Only DateTime values are rewritten; every other value, and every unlisted
                // operator, returns the descriptor unchanged.
                if (descriptor.Value is DateTime)
                {
                    var presetValue = (DateTime)descriptor.Value;
                    switch (descriptor.Operator)
                    {
                        // Equality becomes a whole-day range. For a value of day D at 14:30, the
                        // result is D 00:00 <= x < (D+1) 00:00, so any time on that day matches.
                        case FilterOperator.IsEqualTo:

                            CompositeFilterDescriptor equality
                                = new CompositeFilterDescriptor
                                {
                                    LogicalOperator = FilterCompositionLogicalOperator.And
                                };
                            equality.FilterDescriptors.Add(new FilterDescriptor(descriptor.Member, FilterOperator.IsGreaterThanOrEqualTo, new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0)));
                            equality.FilterDescriptors.Add(new FilterDescriptor(descriptor.Member, FilterOperator.IsLessThan, new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0).AddDays(1)));
                            return equality;

                        // Inequality is the complement of that range: x < D 00:00 or x >= (D+1)
                        // 00:00.
                        case FilterOperator.IsNotEqualTo:

                            CompositeFilterDescriptor inEquality
                                = new CompositeFilterDescriptor
                                {
                                    LogicalOperator = FilterCompositionLogicalOperator.Or
                                };
                            inEquality.FilterDescriptors.Add(new FilterDescriptor(descriptor.Member, FilterOperator.IsLessThan, new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0)));
                            inEquality.FilterDescriptors.Add(new FilterDescriptor(descriptor.Member, FilterOperator.IsGreaterThanOrEqualTo, new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0).AddDays(1)));
                            return inEquality;

                        // The value is truncated to midnight, which mutates the parsed descriptor
                        // instead of creating a new one.
                        case FilterOperator.IsGreaterThanOrEqualTo:
                            descriptor.Value = new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0);
                            return descriptor;

                        // "After D" means from the start of the next day, so every time on day D
                        // is excluded.
                        case FilterOperator.IsGreaterThan:
                            return new FilterDescriptor(descriptor.Member, FilterOperator.IsGreaterThanOrEqualTo, new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0).AddDays(1));

                        // "Up to D" becomes "before the start of D+1", so the whole of day D is
                        // included.
                        case FilterOperator.IsLessThanOrEqualTo:
                            return new FilterDescriptor(descriptor.Member, FilterOperator.IsLessThan, new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0).AddDays(1));

                        case FilterOperator.IsLessThan:
                            descriptor.Value = new DateTime(presetValue.Year, presetValue.Month, presetValue.Day, 0, 0, 0);
                            return descriptor;
                    }
                }
            }

            return filter;
        }

        /// <summary>
        /// EnumFilterDescriptorAttribute verilmiş alanlara ait filtre değerlerini
        /// attribute ta belirtilen tipe ve alana dönüştürür.
        /// </summary>
        /// <typeparam name="T">EnumFilterDescriptorAttribute attribute u verilmiş alanların
        /// enum tipi, Member uyumlu bir transformasyon için Member name bu generic type da aranır.</typeparam>
        /// <param name="descriptors">Dönüştürülecek filtre listesi</param>
        /// <returns></returns>
        public static IList<IFilterDescriptor> LTransformEnumFilterDescriptors<T>(this IList<IFilterDescriptor> descriptors)
        {
            // Returns null for an unassigned list; otherwise delegates with typeof(T) as the
            // entity type.
            if (descriptors.NotAssigned()) return null;
            return LTransformEnumFilterDescriptors(descriptors, typeof(T));
        }

        public static IList<IFilterDescriptor> LTransformEnumFilterDescriptors(this IList<IFilterDescriptor> descriptors, string entityName)
        {
            // The entity type is resolved from the NHibernate class mapping. An unknown entity
            // name returns null before the descriptors are checked.
            PersistentClass pc = SessionManager.Configuration.GetClassMapping(entityName);
            if (pc == null) return null;
            if (descriptors.NotAssigned()) return null;
            return LTransformEnumFilterDescriptors(descriptors, pc.MappedClass);
        }

        public static IList<IFilterDescriptor> LTransformEnumFilterDescriptors(this IList<IFilterDescriptor> descriptors, Type entityType)
        {
            // Leaves are changed in place and the same list is returned; an empty list comes back
            // untouched.
            if (descriptors.NotAssigned()) return null;
            if (descriptors.Count > 0)
            {
                List<PropertyInfo> typePropInfos = GetTypePropInfos(entityType);
                List<PropertyInfo> typeEnumAtrPropInfos = GetCustomAtrPropInfos(entityType, typeof(EnumFilterDescriptorAttribute));
                // Work is done only when the entity has enum-typed properties carrying
                // EnumFilterDescriptorAttribute; leaves on other members are skipped.
                if (typeEnumAtrPropInfos.Count > 0)
                {
                    foreach (FilterDescriptor fd in CollectFilterDescriptors(descriptors))
                    {
                        PropertyInfo propInfo = typeEnumAtrPropInfos.Where(pi => pi.Name == (fd.Member)).FirstOrDefault();
                        if (propInfo.NotAssigned()) continue;
                        EnumFilterDescriptorAttribute fdta = propInfo.GetCustomAttributes(typeof(EnumFilterDescriptorAttribute), true).Cast<EnumFilterDescriptorAttribute>().First();
                        Type memberType = fdta.DestMemberType;
                        // When DestField names an existing public property, the filter is
                        // redirected to it and converted to that property's type. When DestField
                        // names no such property, the filter is left as it was. Without DestField,
                        // the member stays and DestMemberType is used.
                        if (fdta.DestField.Assigned())
                        {
                            PropertyInfo epi = typePropInfos.Where(pi => pi.Name == (fdta.DestField)).FirstOrDefault();
                            if (epi == null) continue;
                            fd.Member = epi.Name;
                            memberType = epi.PropertyType;
                        }
                        // The value is first taken as an Int32, so an enum value or a numeric
                        // string becomes its number. For example, "3" headed for a short property
                        // becomes (short)3.
                        fd.Value = Convert.ChangeType(Convert.ToInt32(fd.Value), memberType);
                    }
                }
            }
            return descriptors;
        }

        /// <summary>
        /// Public instance properties are cached per request in HttpContext.Current.Items, keyed by
        /// assembly-qualified name. Outside a request, HttpContext.Current is null and this throws.
        /// </summary>
        public static List<PropertyInfo> GetTypePropInfos(Type type)
        {
            String keyName = "PI_" + type.AssemblyQualifiedName;
            if (HttpContext.Current.Items[keyName].NotAssigned())
            {
                HttpContext.Current.Items[keyName] = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).ToList();
            }

            return (List<PropertyInfo>)HttpContext.Current.Items[keyName];
        }

        public static List<PropertyInfo> GetCustomAtrPropInfos(Type objectType, Type customAtrType)
        {
            return GetCustomAtrPropInfos(GetTypePropInfos(objectType), objectType, customAtrType);
        }

        public static List<PropertyInfo> GetCustomAtrPropInfos(List<PropertyInfo> propInfos, Type objectType, Type customAtrType)
        {
            // The key uses only the attribute's short name and the object type. Whichever
            // propInfos list fills the cache first therefore decides the result for the rest of
            // the request.
            String keyName = "PICA_" + customAtrType.Name + "_" + objectType.AssemblyQualifiedName;
            if (HttpContext.Current.Items[keyName].NotAssigned())
            {
                HttpContext.Current.Items[keyName] = propInfos
                    .Where(pi => pi.PropertyType.IsEnum && pi.GetCustomAttributes(customAtrType, true).Count() > 0).ToList();
            }
            return (List<PropertyInfo>)HttpContext.Current.Items[keyName];
        }


        /// <summary>
        /// Flattens the tree depth-first into its leaves, in order. The leaves are the same
        /// objects, so callers that edit them change the original tree. Any non-leaf that is not a
        /// CompositeFilterDescriptor throws on the cast.
        /// </summary>
        public static List<FilterDescriptor> CollectFilterDescriptors(IList<IFilterDescriptor> descriptors)
        {
            List<FilterDescriptor> fds = new List<FilterDescriptor>();
            foreach (FilterDescriptorBase fdb in descriptors.Cast<FilterDescriptorBase>())
            {
                if (fdb is FilterDescriptor)
                {
                    fds.Add((FilterDescriptor)fdb);
                }
                else
                {
                    fds.AddRange(CollectFilterDescriptors(((CompositeFilterDescriptor)fdb).FilterDescriptors));
                }
            }
            return fds;
        }

        public static NCriteria ToLCriteria(this IList<IFilterDescriptor> descriptors)
        {
            // Top-level descriptors are joined with And.
            return ToLCriteria(descriptors, FilterCompositionLogicalOperator.And);
        }

        /// <summary>
        /// The result starts as null and each term is folded into it with NCriteria's &amp; or |,
        /// so an empty list returns null. A composite is built with its own operator and then
        /// joined using the parent's. For example, [A, (B or C)] gives (null &amp; A) &amp; (B |
        /// C).
        /// </summary>
        private static NCriteria ToLCriteria(this IList<IFilterDescriptor> descriptors, FilterCompositionLogicalOperator flo = FilterCompositionLogicalOperator.And)
        {
            NCriteria result = null;
            foreach (FilterDescriptorBase filter in descriptors.Cast<FilterDescriptorBase>())
            {
                if (filter is CompositeFilterDescriptor)
                {
                    var composite = (CompositeFilterDescriptor)filter;
                    result = (flo == FilterCompositionLogicalOperator.And)
                        ? result & ToLCriteria(composite.FilterDescriptors, composite.LogicalOperator)
                        : result | ToLCriteria(composite.FilterDescriptors, composite.LogicalOperator);

                }
                else
                {
                    var descriptor = (FilterDescriptor)filter;
                    // The numeric operator mapping is overridden when the descriptor implements
                    // INFilter. Only the four listed FilterType values override it; any other
                    // keeps the numeric mapping.
                    NCrType op = (NCrType)(int)descriptor.Operator;
                    if (descriptor is INFilter)
                    {
                        switch (((INFilter)descriptor).FilterType)
                        {
                            case NFilterTypes.EQ:
                                op = NCrType.EQFilter;
                                break;
                            case NFilterTypes.CONTAINS:
                                op = NCrType.CONTAINSFilter;
                                break;
                            case NFilterTypes.NULL:
                                op = NCrType.NULLFilter;
                                break;
                            case NFilterTypes.NOTNULL:
                                op = NCrType.NOTNULLFilter;
                                break;
                        }
                    }

                    result = (flo == FilterCompositionLogicalOperator.And)
                        ? result & new NCriteria(descriptor.Member, op, descriptor.Value)
                        : result | new NCriteria(descriptor.Member, op, descriptor.Value);
                }

            }
            return result;
        }

        /// <summary>
        /// Removes every occurrence of text anywhere in each leaf filter and sort member, not only
        /// a prefix. For example, "Emp." turns "Emp.Name" into "Name". The command is mutated and
        /// the same instance returned.
        /// </summary>
        public static GridCommand RemoveTextFromFilterAndSort(GridCommand command, String text)
        {
            if (command.FilterDescriptors.Count > 0)
            {
                foreach (FilterDescriptor fd in CollectFilterDescriptors(command.FilterDescriptors))
                {
                    fd.Member = fd.Member.Replace(text, "");
                }
            }

            if (command.SortDescriptors.Count > 0)
            {
                foreach (SortDescriptor sd in command.SortDescriptors)
                {
                    sd.Member = sd.Member.Replace(text, "");
                }
            }

            return command;
        }

        /// <summary>
        /// Prefixes each leaf filter and sort member in place. Calling it twice adds the prefix
        /// twice, so pair it with one RemoveTextFromFilterAndSort call.
        /// </summary>
        public static GridCommand AddTextToFilterAndSort(GridCommand command, String text)
        {
            if (command.FilterDescriptors.Count > 0)
            {
                foreach (FilterDescriptor fd in CollectFilterDescriptors(command.FilterDescriptors))
                {
                    fd.Member = text + fd.Member;
                }
            }

            if (command.SortDescriptors.Count > 0)
            {
                foreach (SortDescriptor sd in command.SortDescriptors)
                {
                    sd.Member = text + sd.Member;
                }
            }

            return command;
        }
    }
}
