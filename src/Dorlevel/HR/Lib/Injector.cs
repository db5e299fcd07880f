/*
 * Extension methods that copy property values from a source object onto a target model with
 * ValueInjecter, choosing the injection strategy from the arguments: smart convention for the same
 * type, deep clone, root level only, expansion by depth or by a name-to-depth map, not-null values
 * only, or a field filter that builds a separate object. Overloads that take a target return it
 * untouched when the source or target is not assigned. The forms without a target create a new
 * TModel and delegate to them. The IExpandable overload turns a filter's ExpandLevel,
 * ExpandLevelFull and Expand into one of these strategies, and the list methods apply it per
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib.ValueInjecter;
using Omu.ValueInjecter;

namespace Dorlevel.HR.Lib
{
    public static class Injector
    {
        /// <summary>
        /// By default nested values are deep cloned; forceToSameType switches to
        /// SmartConventionInjection instead.
        /// </summary>
        public static TModel InjectFrom<TModel>(this TModel target, object source, bool forceToSameType = false) where TModel : class
        {
            if (source.NotAssigned() || target.NotAssigned())
                return target;

            if (forceToSameType)
            {
                target.InjectFrom<SmartConventionInjection>(source);
                return target;
            }

            target.InjectFrom<DeepCloneInjection>(source);

            return target;
        }

        /// <summary>
        /// Called on the source object, for example source.InjectFrom&lt;Dto&gt;(), and fills a
        /// freshly constructed TModel.
        /// </summary>
        public static TModel InjectFrom<TModel>(this object source, bool forceToSameType = false) where TModel : class, new()
        {
            return new TModel().InjectFrom(source, forceToSameType);
        }

        public static TModel InjectFrom<TModel>(this TModel target, object source, int expandLevelDepth)
            where TModel : class
        {
            if (source.NotAssigned() || target.NotAssigned())
                return target;

            // A depth of zero or less copies only root-level values; a positive depth is handed to
            // ExpandFilterInjection.
            if (expandLevelDepth <= 0)
            {
                target.InjectFrom<RootLevelInjection>(source);

                return target;
            }

            target.InjectFrom(new ExpandFilterInjection(expandLevelDepth), source);

            return target;
        }

        public static TModel InjectFrom<TModel>(object source, int expandLevelDepth) where TModel : class, new()
        {
            return new TModel().InjectFrom(source, expandLevelDepth);
        }

        /// <summary>
        /// expandList maps member names to the depth each should be expanded to.
        /// </summary>
        public static TModel InjectFrom<TModel>(this TModel target, object source, Dictionary<string, int> expandList)
            where TModel : class
        {
            if (source.NotAssigned() || target.NotAssigned())
                return target;

            target.InjectFrom(new ExpandFilterInjection(expandList), source);

            return target;
        }

        public static TModel InjectFrom<TModel>(object source, Dictionary<string, int> expandList) where TModel : class, new()
        {
            return new TModel().InjectFrom(source, expandList);
        }

        /// <summary>
        /// Uses NotNullInjection, so the target keeps its own values where the source's are null.
        /// </summary>
        public static TModel InjectFromNotNullValues<TModel>(this TModel target, object source)
            where TModel : class
        {
            if (source.NotAssigned() || target.NotAssigned())
                return target;

            target.InjectFrom<NotNullInjection>(source);

            return target;
        }

        public static TModel InjectFromNotNullValues<TModel>(object source) where TModel : class, new()
        {
            return new TModel().InjectFromNotNullValues(source);
        }

        public static TModel InjectFrom<TModel>(this TModel target, object source, IExpandable filter)
            where TModel : class
        {
            if (source.NotAssigned() || target.NotAssigned())
                return target;

            // Runs an unfiltered injection first; processing then continues below and may inject
            // again.
            if (filter.ExpandLevelFull)
            {
                target.InjectFrom(source);
            }

            if (filter.ExpandLevel >= 0)
            {
                if (filter.Expand.Assigned())
                {
                    // ExpandLevel 0 with an Expand list is treated as 10 and written back into the
                    // caller's filter. For example, Expand ["Dept","Manager"] at level 0 gives
                    // {Dept:10, Manager:10}.
                    if (filter.ExpandLevel == 0)
                        filter.ExpandLevel = 10;

                    // ToDictionary throws if Expand contains the same name twice.
                    Dictionary<string, int> expandList = filter.Expand.ToDictionary(key => key, key => filter.ExpandLevel);
                    target.InjectFrom(new ExpandFilterInjection(expandList), source);
                    return target;
                }

                // Full expansion without an Expand list ends here, after the injection done above.
                if (filter.ExpandLevelFull)
                    return target;

                // Only zero can reach this branch, because negatives go to the else; zero means
                // root level only.
                if (filter.ExpandLevel <= 0)
                {
                    target.InjectFrom<RootLevelInjection>(source);
                    return target;
                }

                target.InjectFrom(new ExpandFilterInjection(filter.ExpandLevel), source);
            }
            else
            {
                // With ExpandLevelFull set and a negative level, the unfiltered injection above
                // has already happened before this throws.
                throw new ArgumentException("please check your filter properties, expandLevel should be zero or greater than zero", "ExpandableFilterDTO.ExpandLevel");
            }

            return target;
        }

        /// <summary>
        /// Returns a new list built from sourceList, with each element copied into a new TModel.
        /// targetList is returned only when sourceList is empty or either list is unassigned.
        /// </summary>
        public static IList<TModel> InjectListFrom<TModel>(this IList<TModel> targetList, IList<TModel> sourceList, IExpandable filter) where TModel : class, new()
        {
            if (sourceList.NotAssigned() || targetList.NotAssigned())
                return targetList;

            if (sourceList.Any())
            {
                return sourceList.Select(source => InjectFrom<TModel>((object)source, filter)).ToList();
            }

            return targetList;
        }

        public static TModel InjectFrom<TModel>(this object source, IExpandable filter) where TModel : class, new()
        {
            return new TModel().InjectFrom(source, filter);
        }

        /// <summary>
        /// targetList is only checked for being non-empty. Each source element gets its own
        /// FieldFilterInjection, and the object built by it is collected instead of the TModel.
        /// </summary>
        public static List<object> InjectDynamicListFrom<TModel>(this IList<TModel> targetList, IList<TModel> sourceList, IList<string> fields) where TModel : class, new()
        {
            if (fields.NotAssigned() || !fields.Any())
                throw new ArgumentException("fields not assigned or empty");

            if (targetList.NotAssigned() || !targetList.Any())
                throw new ArgumentException("target not assigned or empty");

            if (sourceList.NotAssigned() || !sourceList.Any())
                throw new ArgumentException("sourceList not assigned or empty");

            var listForInject = new List<object>();

            foreach (var source in sourceList)
            {
                var injectStrategy = new FieldFilterInjection(fields);
                new TModel().InjectFrom(injectStrategy, source);
                listForInject.Add(injectStrategy.Build());
            }

            return listForInject;
        }

        /// <summary>
        /// The fields check runs before the null check, so empty fields throw even for a null
        /// source. The result is the built object, not target.
        /// </summary>
        public static object InjectFrom<TModel>(this TModel target, object source, IList<string> fields) where TModel : class, new()
        {
            if (fields.NotAssigned() || !fields.Any())
                throw new ArgumentException("fields not assigned or empty");

            if (source.NotAssigned() || target.NotAssigned())
                return target;

            var injectStrategy = new FieldFilterInjection(fields);
            new TModel().InjectFrom(injectStrategy, source);
            return injectStrategy.Build();
        }

        public static object InjectFrom<TModel>(object source, IList<string> fields) where TModel : class, new()
        {
            return new TModel().InjectFrom(source, fields);
        }
    }
}
