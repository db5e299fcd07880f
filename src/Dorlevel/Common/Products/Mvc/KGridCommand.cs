using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Dorlevel.Common.Products.Types;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Mvc
{

    /// <summary>
    /// Paging, sorting and filtering request for a grid. Parse builds one from keys prefixed _NFV_,
    /// _NFO_, _NFT_, _NFV2_, _NOT_ and _NG.._.
    /// </summary>
    public class NGridCommand
    {
        public NGridCommand()
        {
            // Defaults to true here, but Parse sets it true only when _NGRPC_ is "1".
            ReadPageCount = true;
            FilterDescriptors = new List<INFilterDescriptor>();
            SortDescriptors = new List<NSortDescriptor>();
        }

        public bool ReadPageCount { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }

        public string Keyword { get; set; }

        public IList<INFilterDescriptor> FilterDescriptors { get; set; }

        public NSortDescriptor SortDescriptor { get; set; }

        public IList<NSortDescriptor> SortDescriptors { get; set; }

        public NGridCommand AddFilter(INFilterDescriptor filter)
        {
            FilterDescriptors.Add(filter);
            return this;
        }

        public NGridCommand AddFilter(string member, NFilterOperator filterOperator, object filterValue, bool isFilterMember = false)
        {
            var filter = new NFilterDescriptor(member, filterOperator, filterValue, isFilterMember);

            FilterDescriptors.Add(filter);
            return this;
        }

        public NGridCommand AddSort(NSortDescriptor sort)
        {
            // If the member is already listed with direction None, that entry takes the new
            // direction. Any other existing sort on the member stays as it is, and the new one is
            // dropped.
            var existingSort = SortDescriptors.FirstOrDefault(p => p.Member == sort.Member && p.SortDirection == NSortDirection.None);
            if (existingSort.Assigned())
            {
                existingSort.SortDirection = sort.SortDirection;
            }
            else if (SortDescriptors.All(p => p.Member != sort.Member))
            {
                SortDescriptors.Add(sort);
            }
            return this;
        }

        public NGridCommand AddSort(string member, NSortDirection sortDirection = NSortDirection.Asc)
        {
            var sort = new NSortDescriptor(member, sortDirection);
            return AddSort(sort);
        }

        public static NGridCommand Parse(NameValueCollection collection)
        {
            var gridCommand = new NGridCommand();

            if (collection != null)
            {
                foreach (var key in collection.Keys)
                {
                    var keyName = key.Assigned() ? key.ToString() : string.Empty;
                    if (!keyName.Assigned()) continue;

                    #region Filter

                    #region Filter Desc

                    // Each filter is keyed by _NFV_ plus the member; its operator and value type
                    // come from _NFO_ and _NFT_ with the same member.
                    if (keyName.StartsWith("_NFV_"))
                    {
                        var name = keyName.Replace("_NFV_", "");

                        var op = collection["_NFO_" + name];
                        // Operator text is matched ignoring case; missing or unknown text falls
                        // back to IsEqualTo.
                        if (!System.Enum.TryParse(op, true, out NFilterOperator filterOperator))
                        {
                            filterOperator = NFilterOperator.IsEqualTo;
                        }

                        var valueType = NGridHelper.GetTypeByEnum(collection["_NFT_" + name]);
                        var value = GetFilterValue(collection["_NFV_" + name], valueType);

                        // Between becomes >= and <= joined by And. If only one bound converts,
                        // only that bound is used, and with neither bound the filter is dropped.
                        if (filterOperator == NFilterOperator.Between)
                        {
                            var value2 = GetFilterValue(collection["_NFV2_" + name], valueType);

                            if (value.Assigned() && value2.Assigned())
                            {
                                var nCompositeFilterDescriptor = new NCompositeFilterDescriptor { LogicalOperator = NFilterLogicalOperator.And, FilterDescriptors = new List<INFilterDescriptor>() };
                                nCompositeFilterDescriptor.FilterDescriptors.Add(new NFilterDescriptor { Member = name, Operator = NFilterOperator.IsGreaterThanOrEqualTo, Value = value });
                                nCompositeFilterDescriptor.FilterDescriptors.Add(new NFilterDescriptor { Member = name, Operator = NFilterOperator.IsLessThanOrEqualTo, Value = value2 });
                                gridCommand.FilterDescriptors.Add(nCompositeFilterDescriptor);
                            }
                            else if (value.Assigned())
                            {
                                gridCommand.FilterDescriptors.Add(new NFilterDescriptor { Member = name, Operator = NFilterOperator.IsGreaterThanOrEqualTo, Value = value });
                            }
                            else if (value2.Assigned())
                            {
                                gridCommand.FilterDescriptors.Add(new NFilterDescriptor { Member = name, Operator = NFilterOperator.IsLessThanOrEqualTo, Value = value2 });
                            }
                        }
                        else if (value.Assigned())
                        {
                            // Other operators add a filter only when the value converted.
                            gridCommand.FilterDescriptors.Add(new NFilterDescriptor { Member = name, Operator = filterOperator, Value = value });
                        }
                    }

                    #endregion

                    #region Sort Desc

                    // The value of a _NOT_ key is the direction. Unparsable text leaves the enum's
                    // default value, and these sorts are appended directly, bypassing AddSort's
                    // duplicate handling.
                    if (keyName.StartsWith("_NOT_"))
                    {
                        var name = keyName.Replace("_NOT_", "");
                        if (!name.Assigned()) continue;

                        var op = collection[keyName];

                        System.Enum.TryParse<NSortDirection>(op, true, out var sortDirection);
                        gridCommand.SortDescriptors.Add(new NSortDescriptor { Member = name, SortDirection = sortDirection });
                    }

                    #endregion

                    #endregion
                }

                string page = collection["_NGP_"];
                {
                    // A missing or non-numeric page or page size becomes 0.
                    int.TryParse(page, out int value);
                    gridCommand.Page = value;

                    string pageSize = collection["_NGPS_"];
                    {
                        int.TryParse(pageSize, out int value1);
                        gridCommand.PageSize = value1;
                        gridCommand.Keyword = collection["_NGKW_"];
                        // Any value other than "1", including a missing one, means false.
                        gridCommand.ReadPageCount = collection["_NGRPC_"].Assigned() && collection["_NGRPC_"].Equals("1");
                    }
                }
            }

            return gridCommand;
        }

        /// <summary>
        /// Returns null for a value that is not Assigned, or when conversion throws. Nullable types
        /// are unwrapped first. Money types convert as double, and Enum as int.
        /// </summary>
        private static object GetFilterValue(string value, System.Type valueType)
        {
            object ret = null;
            if (value.Assigned())
            {
                try
                {
                    if (valueType.IsGenericType && valueType.GetGenericTypeDefinition() == typeof(System.Nullable<>))
                        valueType = System.Nullable.GetUnderlyingType(valueType);

                    if (valueType == typeof(System.Enum))
                        ret = value.ToInt();
                    else if (valueType == typeof(Money) || valueType == typeof(MoneyBiCurrency) || valueType == typeof(MoneyDebitCredit))
                        ret = System.Convert.ChangeType(value, typeof(double));
                    else
                    {
                        ret = System.Convert.ChangeType(value, valueType.GetRealType());
                    }
                }
                catch (System.Exception)
                {
                }
            }
            return ret;
        }
    }
}
