/*
 * Converts Telerik MVC grid state into the framework's query objects and stores per-user grid
 * layouts. Filter descriptors, which may be nested composites, become one combined NCriteria, and
 * sort descriptors become NOrder lists. Before either conversion, the enum-mapped members, marked
 * by EnumFilterDescriptorAttribute, can be redirected to a destination field and their values
 * converted to its type. Menu builders hide or disable items that fail authorization.
 * ProcessGridForLayout applies a layout that ReadNGridLayout loads from the registry and caches in
 * HttpContext.Items for the request; WriteNGridLayout stores one under the same key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Collections;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web;
using System.Text;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI.Fluent;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Telerik.Web.Mvc.UI;
using System.ComponentModel.DataAnnotations;
using NHibernate.Metadata;
using Dorlevel.Framework.Entity;
using NHibernate;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.Framework.Core.Security.Authentication;
using NHibernate.Mapping;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Common.Security;
using Dorlevel.Framework.Persister.Hibernate;
using System.Linq.Expressions;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.ValueObjects.Security;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.Framework.Core.Security.Account;

namespace Dorlevel.Framework.Web.Mvc
{
    public static class TelerikExtensions
    {
        /// <summary>
        /// Flattens a filter tree depth-first into its leaf FilterDescriptor objects, keeping their
        /// order. The same instances are returned rather than copies, so changes to the flat list's
        /// items show up in the original tree.
        /// </summary>
        public static List<FilterDescriptor> CollectFilterDescriptors(IList<IFilterDescriptor> descriptors)
        {
            List<FilterDescriptor> flatDescriptors = new List<FilterDescriptor>();
            foreach (FilterDescriptorBase filterDescriptor in descriptors.Cast<FilterDescriptorBase>())
            {
                if (filterDescriptor is FilterDescriptor)
                {
                    flatDescriptors.Add((FilterDescriptor)filterDescriptor);
                }
                else
                {
                    // Any descriptor that is not a leaf is cast to CompositeFilterDescriptor, so
                    // another FilterDescriptorBase subtype makes this throw InvalidCastException.
                    flatDescriptors.AddRange
                       (CollectFilterDescriptors(((CompositeFilterDescriptor)filterDescriptor).FilterDescriptors));
                }
            }

            return flatDescriptors;
        }

        private static string BuildMVCGridUniqueName(string gridName)
        {
            // With no logon the bare grid name is used; otherwise the key is scoped to the
            // company, database, branch and user, e.g. CompanyId 3, DbName "Main", BranchId 1,
            // UserId 7 and grid "Orders" give "3_Main_1_7_Orders".
            return (!LogonDetail.Current.Assigned()) ? gridName : LogonDetail.Current.CompanyId + "_" + LogonDetail.Current.DbName + "_" + LogonDetail.Current.BranchId + "_" + LogonDetail.Current.UserId + "_" + gridName;
        }

        private static List<PropertyInfo> GetEnumTypePropInfos<T>(List<PropertyInfo> allPropInfos)
        {
            return HttpCtxItemProvider.GetCustomAtrPropInfos<T>(typeof(EnumFilterDescriptorAttribute));
        }

        /// <summary>
        /// The item is always added to the menu; authorization only changes whether it is shown or
        /// enabled.
        /// </summary>
        public static MenuItemBuilder Add(this MenuItemFactory factory, short moduleNo, int programNo, OperationType operation = OperationType.View, bool visible = true)
        {
            var menuItem = factory.Add();

            string errAccessKey;

            if (!NAuthorizer.Authorize(moduleNo, programNo, operation, out errAccessKey))
            {
                var option = NWebConfiguration.Configuration.Security.MenuAuthorization;

                // Passing visible as false forces hiding whatever the configured option is; any
                // option other than hide or disable leaves the unauthorized item unchanged.
                switch (visible ? option : MenuAuthorization.HideUnauthorizedItems)
                {
                    case MenuAuthorization.HideUnauthorizedItems:
                        {
                            return menuItem.Visible(false);
                        }
                    case MenuAuthorization.DisableUnauthorizedItems:
                        {
                            return menuItem.Enabled(false);
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            return menuItem;
        }

        public static MenuItemBuilder AddFile(this MenuItemFactory factory, System.Enum menuItem, string text)
        {
            var result = factory.Add();
            result.Text(text);
            // The link carries the enum member's integer value in a url attribute, not a real
            // address.
            result.LinkHtmlAttributes(new {url = Convert.ToInt32(menuItem)});
            result.HtmlAttributes(new {@class = "icon_file"});
            return result;
        }

        public static MenuItemBuilder AddFolder(this MenuItemFactory factory, string text)
        {
            var result = factory.Add();
            result.Text(text);
            result.HtmlAttributes(new {@class = "icon_folder"});
            return result;
        }

        public static MenuItemBuilder AddReportFile(this MenuItemFactory factory, System.Enum menuItem, string text)
        {
            var result = factory.Add();
            result.Text(text);
            result.LinkHtmlAttributes(new {url = Convert.ToInt32(menuItem)});
            result.HtmlAttributes(new { @class = "icon_report" });
            return result;
        }

        public static NCriteria ToNCriteria(this IList<IFilterDescriptor> descriptors)
        {
            return ToNCriteria(descriptors, FilterCompositionLogicalOperator.And);
        }

        /// <summary>
        /// A null list returns null, and so does an empty one, because the loop never assigns
        /// result.
        /// </summary>
        public static NCriteria ToNCriteria(this IList<IFilterDescriptor> descriptors, FilterCompositionLogicalOperator logicalOperator)
        {
            if (descriptors.NotAssigned()) return null;

            NCriteria result = null;

            foreach (var descriptor in descriptors)
            {
                NCriteria criteria;

                if (descriptor is CompositeFilterDescriptor)
                {
                    var composite = (CompositeFilterDescriptor)descriptor;
                    // Nested composites recurse with their own logical operator, so an Or group
                    // inside an And list stays grouped as one criterion.
                    criteria = ToNCriteria(composite.FilterDescriptors, composite.LogicalOperator);
                }
                else
                {
                    var fd = (FilterDescriptor)descriptor;
                    // the null checks and insensitive like of Dorlevel.Framework.Web.DAO.Filters (IsNull, IsNotNull, IsInsensitiveLike: the NCrType members of the same names)
                    var nFilter = fd as Dorlevel.Framework.Web.DAO.Filters.INFilter;
                    criteria = nFilter != null ? new NCriteria(fd.Member, (NCrType)((int)NCrType.IsNull + (int)nFilter.FilterType), fd.Value)
                        : fd.Operator == FilterOperator.DoesNotContain
                        ? !new NCriteria(fd.Member, NCrType.Contains, fd.Value)
                        : new NCriteria(fd.Member, (NCrType)((int)fd.Operator), fd.Value);
                }

                // result starts as null, so the first criterion is combined with null through
                // NCriteria's own & and | operators.
                result = logicalOperator == FilterCompositionLogicalOperator.Or ? result | criteria : result & criteria;
            }

            return result;
        }

        public static NOrder ToNOrder(this SortDescriptor desc)
        {
            // The direction is copied by integer value, so ListSortDirection.Ascending (0) becomes
            // whichever NOrderDir has value 0.
            return new NOrder(desc.Member, (NOrderDir)((int)desc.SortDirection));
        }

        public static IList<NOrder> ToNOrderList(this IList<SortDescriptor> sortingList)
        {
            // A null input returns null, not an empty list.
            List<NOrder> result = null;

            if (sortingList.Assigned())
            {
                result = new List<NOrder>();

                sortingList.ToList().ForEach(s => result.Add(s.ToNOrder()));
            }

            return result;
        }

        public static IList<SortDescriptor> TransformEnumSortDescriptors<T>(this IList<SortDescriptor> sortDescriptors)
        {
            if (sortDescriptors.NotAssigned()) return null;

            return TransformEnumSortDescriptors(sortDescriptors, typeof (T));
        }

        public static IList<SortDescriptor> TransformEnumSortDescriptors(this IList<SortDescriptor> sortDescriptors,
                                                                         string entityName)
        {
            // When the entity name has no class mapping, this returns null before the descriptors
            // are checked.
            PersistentClass classMapping = SessionManager.Configuration.GetClassMapping(entityName);

            if (classMapping == null) return null;

            if (sortDescriptors.NotAssigned()) return null;

            return TransformEnumSortDescriptors(sortDescriptors, classMapping.MappedClass);
        }

        /// <summary>
        /// Rewrites the Member of each matching sort descriptor in place and returns the same list
        /// instance. Only top-level descriptors are visited.
        /// </summary>
        public static IList<SortDescriptor> TransformEnumSortDescriptors(this IList<SortDescriptor> sortDescriptors,
                                                                         Type entityType)
        {
            if (sortDescriptors.NotAssigned()) return null;

            if (sortDescriptors.Count > 0)
            {
                HttpCtxItemProvider.GetTypePropInfos(entityType);
                var enumPropInfos = HttpCtxItemProvider.GetCustomAtrPropInfos(entityType,
                                                                              typeof (EnumFilterDescriptorAttribute));
                if (enumPropInfos.Count > 0)
                {
                    PropertyInfo enumPropInfo;

                    EnumFilterDescriptorAttribute enumFilterDescAttr;

                    foreach (var sd in sortDescriptors)
                    {
                        // A sort member is matched to an attributed property by exact,
                        // case-sensitive name equality.
                        enumPropInfo = enumPropInfos.Where(pi => pi.Name == sd.Member).FirstOrDefault();

                        if (enumPropInfo.NotAssigned()) continue;

                        enumFilterDescAttr =
                            enumPropInfo.GetCustomAttributes(typeof (EnumFilterDescriptorAttribute), true).Cast
                                <EnumFilterDescriptorAttribute>().First();

                        // An attribute without DestField leaves the sort member as it is.
                        if (enumFilterDescAttr.DestField.NotAssigned()) continue;

                        sd.Member = enumFilterDescAttr.DestField;
                    }
                }
            }

            return sortDescriptors;
        }

        public static IList<IFilterDescriptor> TransformEnumFilterDescriptors<T>(
            this IList<IFilterDescriptor> descriptors)
        {
            if (descriptors.NotAssigned()) return null;

            return TransformEnumFilterDescriptors(descriptors, typeof (T));
        }

        public static IList<IFilterDescriptor> TransformEnumFilterDescriptors(this IList<IFilterDescriptor> descriptors,
                                                                              string entityName)
        {
            PersistentClass classMapping = SessionManager.Configuration.GetClassMapping(entityName);

            if (classMapping == null) return null;

            if (descriptors.NotAssigned()) return null;

            return TransformEnumFilterDescriptors(descriptors, classMapping.MappedClass);
        }

        /// <summary>
        /// Edits the leaf filters in place and returns the same list. The leaves are taken through
        /// CollectFilterDescriptors, so filters nested inside composites are converted too.
        /// </summary>
        public static IList<IFilterDescriptor> TransformEnumFilterDescriptors(this IList<IFilterDescriptor> descriptors,
                                                                              Type entityType)
        {
            if (descriptors.NotAssigned()) return null;

            if (descriptors.Count > 0)
            {
                var allPropInfos = HttpCtxItemProvider.GetTypePropInfos(entityType);
                var enumPropInfos = HttpCtxItemProvider.GetCustomAtrPropInfos(entityType,
                                                                              typeof (EnumFilterDescriptorAttribute));
                if (enumPropInfos.Count > 0)
                {
                    PropertyInfo enumPropInfo;

                    Type propType;

                    PropertyInfo destPropInfo;

                    foreach (FilterDescriptor fd in CollectFilterDescriptors(descriptors))
                    {
                        enumPropInfo = enumPropInfos.Where(pi => pi.Name == fd.Member).FirstOrDefault();

                        if (enumPropInfo.NotAssigned()) continue;

                        var fdta =
                            enumPropInfo.GetCustomAttributes(typeof (EnumFilterDescriptorAttribute), true).Cast
                                <EnumFilterDescriptorAttribute>().First();

                        // Without DestField, the member name stays and only the value is converted
                        // to DestMemberType.
                        propType = fdta.DestMemberType;

                        if (fdta.DestField.Assigned())
                        {
                            destPropInfo = allPropInfos.Where(pi => pi.Name == fdta.DestField).FirstOrDefault();

                            // A DestField naming no property of the entity skips this filter
                            // entirely, so neither its member nor its value changes.
                            if (destPropInfo == null) continue;

                            fd.Member = destPropInfo.Name;

                            propType = destPropInfo.PropertyType;
                        }

                        // The value first goes through Int32, then to the target type, e.g. "2"
                        // becomes 2 and, for an Int16 property, (short)2. A value that is not
                        // numeric throws FormatException.
                        fd.Value = Convert.ChangeType(Convert.ToInt32(fd.Value), propType);
                    }
                }
            }

            return descriptors;
        }

        /// <summary>
        /// Emits a JavaScript array literal of the enum's members. For example, modelPropName
        /// "status" with A = 1 (display "Alpha") and B = 2 gives var statusJSArr = [
        /// {name:"A",display:"Alpha",value:1},{name:"B",display:"B",value:2} ];. Returns an empty
        /// string for a type that is not an enum.
        /// </summary>
        public static string EnumFilterDescStringJSArr(string modelPropName, Type source)
        {
            if (!source.IsEnum) return string.Empty;

            var sb = new StringBuilder();

            var entries = new List<string>();

            sb.AppendLine("var " + modelPropName + "JSArr = [");

            foreach (string enumFieldName in Enum.GetNames(source))
            {
                object[] displayAttributes = (source.GetField(enumFieldName)).GetCustomAttributes(typeof(NDisplayNameAttribute), false);
                // The display text falls back to the field name when no NDisplayNameAttribute is
                // present.
                string displayName = displayAttributes.Length > 0 ? ((NDisplayNameAttribute)displayAttributes[0]).DisplayName : enumFieldName;

                entries.Add(string.Format("{{name:\"{0}\",display:\"{1}\",value:{2}}}", enumFieldName, displayName, Convert.ToInt32(Enum.Parse(source, enumFieldName))));
            }

            sb.AppendLine(string.Join(",", entries.ToArray()));

            sb.AppendLine("];");

            return sb.ToString();
        }

        #region Layout Profile
        public static void ProcessGridForLayout<T>(this GridColumnFactory<T> columns, bool storeColumns, bool storeGrouping, bool storeFiltering, bool storeSorting) where T : class
        {
            // The layout key combines the controller's ToString() text with the grid name,
            // matching what WriteNGridLayout must be given to save to the same entry.
            var gridLayout = ReadNGridLayout((((System.Web.Mvc.ControllerContext)((ViewComponentBase)columns.Container).ViewContext).Controller).ToString(), columns.Container.Name);

            GridColumnBase<T> gridColumn;

            // Storing columns turns on resizing, reordering and the column menu, so the user can
            // produce the widths, order and visibility kept here.
            if (storeColumns)
            {
                columns.Container.Resizing.Enabled = true;
                columns.Container.Reordering.Enabled = true;
                columns.Container.ColumnContextMenu.Enabled = true;

                foreach (var colInfo in gridLayout.ColumnInfo)
                {
                    // Stored columns are matched to grid columns by Member. Stored entries with no
                    // matching column are ignored.
                    gridColumn = columns.Container.Columns.Where(gc => gc.Member == colInfo.Name).FirstOrDefault();
                    if (gridColumn != null)
                    {
                        gridColumn.Hidden = colInfo.Hidden;
                        if (colInfo.Width != null)
                            gridColumn.Width = colInfo.Width;
                        // Columns are moved in stored order, so earlier positions settle first.
                        // For example, stored [B, A] over grid [A, B] moves B to index 0, and A
                        // then already sits at index 1.
                        if (gridLayout.ColumnInfo.IndexOf(colInfo) != columns.Container.Columns.IndexOf(gridColumn))
                        {
                            columns.Container.Columns.Remove(gridColumn);
                            columns.Container.Columns.Insert(gridLayout.ColumnInfo.IndexOf(colInfo), gridColumn);
                        }
                    }
                }
            }

            // Page and page size are passed as zero because only the group, sort and filter
            // descriptors parsed from the stored strings are used.
            var gridCommand = GridCommand.Parse(0, 0, gridLayout.OrderBy, gridLayout.GroupBy, gridLayout.FilterBy);

            if (storeGrouping)
            {
                columns.Container.Grouping.Enabled = true;
                gridCommand.GroupDescriptors.ToList().ForEach(gd => columns.Container.Grouping.Groups.Add(gd));
            }

            if (storeSorting)
            {
                columns.Container.Sorting.Enabled = true;
                gridCommand.SortDescriptors.ToList().ForEach(sd => columns.Container.Sorting.OrderBy.Add(sd));
            }

            if (storeFiltering)
            {
                columns.Container.Filtering.Enabled = true;
                gridCommand.FilterDescriptors.ToList().ForEach(fd =>
                {
                    // Each parsed filter is wrapped in its own composite before being added to the
                    // grid's filters.
                    CompositeFilterDescriptor c = new CompositeFilterDescriptor();
                    c.FilterDescriptors.Add(fd);
                    columns.Container.Filtering.Filters.Add(c);
                });
            }
        }

        /// <summary>
        /// Throws when gridName is null or empty.
        /// </summary>
        public static NGridLayout ReadNGridLayout(string controllerName, string gridName)
        {
            if (string.IsNullOrEmpty(gridName))
                throw new Exception("Developer Exception : Parameter 'gridName' cannot be empty");

            // The cache entry is keyed by gridName alone. Within one request, a second controller
            // using the same grid name gets the layout read first.
            if (System.Web.HttpContext.Current.Items[gridName] == null)
            {
                byte[] byteVar = DorlevelRegistryDAO.Get("MVCNGrid", controllerName + "_" + BuildMVCGridUniqueName(gridName));
                string layout = byteVar.FromByteArrayToString();

                var serializer = new JavaScriptSerializer();
                // An empty stored string yields a default NGridLayout rather than a
                // deserialization error.
                HttpContext.Current.Items[gridName] = layout.Length > 0 ? serializer.Deserialize<NGridLayout>(layout) : new NGridLayout();
            }

            return (NGridLayout)System.Web.HttpContext.Current.Items[gridName];
        }

        public static void WriteNGridLayout(string controllerName, string gridName, string layoutData)
        {
            if (string.IsNullOrEmpty(gridName))
                throw new Exception("Developer Exception : Parameter 'gridName' cannot be empty");

            // Saving does not refresh the per-request cache, so a ReadNGridLayout later in the
            // same request still returns the layout read earlier.
            DorlevelRegistryDAO.Save("MVCNGrid", controllerName + "_" + BuildMVCGridUniqueName(gridName), layoutData.ToByteArray());
        }

        #endregion
    }
}
