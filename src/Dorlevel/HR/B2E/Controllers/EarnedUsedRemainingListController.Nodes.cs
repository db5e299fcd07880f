using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.Entity.B2E;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.B2E.Controllers
{
    /// <summary>
    /// Hak Ediş Kullanım Kalan Raporu
    /// </summary>
    public partial class EarnedUsedRemainingListController : NHrController
    {
        /// <summary>
        /// Bu method alt çalışanları bulduktan sonra iç içe alt çalışanları bulması için kullanılır.
        /// </summary>
        private PageOf<B2ECalculatedAbsenteeDTO> getPageOfNodes(string myFilter, GridCommand command, string employeeID,
            IList<SortDescriptor> sortingList, PageOf<B2ECalculatedAbsenteeDTO> allEmployees, int level, int levelCount)
        {
            levelCount = levelCount + 1;

            if (levelCount == level + 1)
            {
                levelCount = levelCount - 1;
                return allEmployees;
            }

            command.FilterDescriptors.RemoveAt(0);

            FilterDescriptor mngCond = new FilterDescriptor("ManagerId", FilterOperator.IsEqualTo, Convert.ToInt32(employeeID));
            FilterDescriptor secMngCond = new FilterDescriptor("SecondManagerId", FilterOperator.IsEqualTo, Convert.ToInt32(employeeID));
            CompositeFilterDescriptor comp = new CompositeFilterDescriptor();
            comp.LogicalOperator = FilterCompositionLogicalOperator.Or;
            comp.FilterDescriptors.Add(secMngCond);
            comp.FilterDescriptors.Add(mngCond);
            command.FilterDescriptors.Insert(0, comp);

            PageOf<B2ECalculatedAbsenteeDTO> employeesOfManager = new EarnedUsedRemainingBusiness().GetEarnedUsedRemainingList(command.FilterDescriptors.TransformEnumFilterDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNCriteria(),
                                                                        1, int.MaxValue, sortingList.TransformEnumSortDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNOrderList());

            for (int i = command.FilterDescriptors.Count - 1; i >= 1; i--)
            {
                command.FilterDescriptors.RemoveAt(i);
            }

            PageOf<B2ECalculatedAbsenteeDTO> employeesOfManager1 = new EarnedUsedRemainingBusiness().GetEarnedUsedRemainingList(command.FilterDescriptors.TransformEnumFilterDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNCriteria(),
                                                                        1, int.MaxValue, sortingList.TransformEnumSortDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNOrderList());

            if (allEmployees.PageOfResults == null)
            {
                allEmployees.PageOfResults = new List<B2ECalculatedAbsenteeDTO>();
            }

            if (employeesOfManager.PageOfResults.Count > 0)
            {
                for (int i = 0; i < employeesOfManager.PageOfResults.Count; i++)
                {
                    allEmployees.PageOfResults.Add(employeesOfManager.PageOfResults.ElementAt(i));
                }
            }

            for (int Index = 0; Index < employeesOfManager1.PageOfResults.Count; Index++)
            {
                string employeeId = employeesOfManager1.PageOfResults.ElementAt(Index).Code.ToString();
                if (!string.IsNullOrEmpty(employeeId))
                {
                    if(myFilter.Assigned())
                    {
                        JavaScriptSerializer serializer1 = new JavaScriptSerializer();
                        var newFilter1 = serializer1.Deserialize<dynamic>(myFilter);
                        var earnedDayBegin = newFilter1["EarnedDayBegin"];

                        if (!string.IsNullOrEmpty(Convert.ToString(earnedDayBegin)))
                        {
                            command.FilterDescriptors.Add(new FilterDescriptor("DeservedDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(earnedDayBegin)));
                        }

                        var earnedDayEnd = newFilter1["EarnedDayEnd"];
                        if (!string.IsNullOrEmpty(Convert.ToString(earnedDayEnd)))
                        {
                            command.FilterDescriptors.Add(new FilterDescriptor("DeservedDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(earnedDayEnd)));
                        }

                        var usedDayBegin = newFilter1["UsedDayBegin"];
                        if (!string.IsNullOrEmpty(Convert.ToString(usedDayBegin)))
                        {
                            command.FilterDescriptors.Add(new FilterDescriptor("UsedDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(usedDayBegin)));
                        }

                        var usedDayEnd = newFilter1["UsedDayEnd"];
                        if (!string.IsNullOrEmpty(Convert.ToString(usedDayEnd)))
                        {
                            command.FilterDescriptors.Add(new FilterDescriptor("UsedDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(usedDayEnd)));
                        }

                        var remainingDayBegin = newFilter1["RemainingDayBegin"];
                        if (!string.IsNullOrEmpty(Convert.ToString(remainingDayBegin)))
                        {
                            command.FilterDescriptors.Add(new FilterDescriptor("RemainingDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(remainingDayBegin)));
                        }

                        var remainignDayEnd= newFilter1["RemainingDayEnd"];
                        if (!string.IsNullOrEmpty(Convert.ToString(remainignDayEnd)))
                        {
                            command.FilterDescriptors.Add(new FilterDescriptor("RemainingDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(remainignDayEnd)));
                        }
                    }
                    if (levelCount == level + 1)
                    {
                        return allEmployees;
                    }
                    else
                    {
                        getPageOfNodes(myFilter, command, employeeId, sortingList,
                                                                 allEmployees, level, levelCount);
                    }
                }
            }
            levelCount = levelCount - 1;
            return allEmployees;
        }
    }
}
