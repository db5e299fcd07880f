using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.DTO.Authorization;
using Dorlevel.HR.Entity.Authorization;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Web.Models;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.ObjectMapper;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DTO.B2E;


namespace Dorlevel.HR.B2E.Controllers
{
    public partial class EarnedUsedRemainingListController : NHrController
    {
        [HttpPost]
        public ActionResult GetLookupList(string parentValue, GridCommand command, string text = "")
        {
            string filterDescriptors = "";

            filterDescriptors = @"{""EmployeeId"":"""",""EarnedDayBegin"":"""",""EarnedDayEnd"":"""",""UsedDayBegin"":"""",""UsedDayEnd"":"""",""RemainingDayBegin"":"""",""RemainingDayEnd"":"""",""LevelList"":" + new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(parentValue ?? "") + @"}";

            string flag = "";

            if (filterDescriptors.Assigned())
            {
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                var value = serializer.Deserialize<dynamic>(filterDescriptors);

                if (LogonDetail.Current.IsAuthenticated)
                {
                    var user = (HRUserPEntity)LogonDetail.Current.UserInfo;

                    var employee = user.EmployeeId.ToString();
                    var managerid = user.EmployeeId.ToString();
                    if (!string.IsNullOrEmpty(managerid))
                    {
                        FilterDescriptor filterDescriptor = new FilterDescriptor("ManagerId", FilterOperator.IsEqualTo, Convert.ToInt32(employee));
                        FilterDescriptor filterDescriptor2 = new FilterDescriptor("SecondManagerId", FilterOperator.IsEqualTo, Convert.ToInt32(managerid));
                        CompositeFilterDescriptor compositeFilterDescriptor = new CompositeFilterDescriptor()
                        {
                            LogicalOperator = FilterCompositionLogicalOperator.Or
                        };
                        compositeFilterDescriptor.FilterDescriptors.Add(filterDescriptor2);
                        compositeFilterDescriptor.FilterDescriptors.Add(filterDescriptor);
                        command.FilterDescriptors.Add(
                        (
                         compositeFilterDescriptor));
                    }

                }

                if (!string.IsNullOrEmpty(value["EmployeeId"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("Code", FilterOperator.IsEqualTo, Convert.ToInt32(value["EmployeeId"]))
                    );
                }

                if (!string.IsNullOrEmpty(value["EarnedDayBegin"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("DeservedDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(value["EarnedDayBegin"]))
                    );
                }

                if (!string.IsNullOrEmpty(value["EarnedDayEnd"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("DeservedDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(value["EarnedDayEnd"]))
                    );
                }

                if (!string.IsNullOrEmpty(value["UsedDayBegin"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("UsedDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(value["UsedDayBegin"]))
                    );
                }

                if (!string.IsNullOrEmpty(value["UsedDayEnd"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("UsedDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(value["UsedDayEnd"]))
                    );
                }

                if (!string.IsNullOrEmpty(value["RemainingDayBegin"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("RemainingDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(value["RemainingDayBegin"]))
                    );
                }

                if (!string.IsNullOrEmpty(value["RemainingDayEnd"]))
                {
                    command.FilterDescriptors.Add
                    (
                        new FilterDescriptor("RemainingDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(value["RemainingDayEnd"]))
                    );
                }
                flag = (string)value["LevelList"];
                if (string.IsNullOrEmpty(flag))
                {
                    flag = "1";
                }

            }
            var check = flag;
            if (flag == "1" || string.IsNullOrEmpty(flag) || !Dorlevel.HR.Web.License.LicenseHelper.CheckOrganizationManLicense())                  //organization
            {
                #region Organizasyon
                IList<SortDescriptor> oSortDescriptorList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    oSortDescriptorList = command.SortDescriptors;
                }
                else
                {
                    oSortDescriptorList = new List<SortDescriptor>();
                }

                var earnedUsedRemainingList = new EarnedUsedRemainingBusiness().GetEarnedUsedRemainingList(
            command.FilterDescriptors.TransformEnumFilterDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNCriteria(),
            command.Page, command.PageSize, oSortDescriptorList.TransformEnumSortDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNOrderList());
                List<string> fieldList = new List<string>() { "Code", "Name", "Description" };
                return NJson<B2ECalculatedAbsenteeDTO>(earnedUsedRemainingList, fieldList, false);
                #endregion
            }
            else
            {
                #region personnel
                IList<SortDescriptor> oSortDescriptorList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    oSortDescriptorList = command.SortDescriptors;
                }
                else
                {
                    oSortDescriptorList = new List<SortDescriptor>();
                }
                new EarnedUsedRemainingBusiness().GetEarnedUsedRemainingList(
            command.FilterDescriptors.TransformEnumFilterDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNCriteria(),
            command.Page, command.PageSize, oSortDescriptorList.TransformEnumSortDescriptors<B2ECalculatedAbsenteeAllEntity>().ToNOrderList());
                var user = (HRUserPEntity)LogonDetail.Current.UserInfo;
                var employee = user.EmployeeId.ToString();



                var last = new PageOf<B2ECalculatedAbsenteeDTO>();
                var all = getPageOfNodes(filterDescriptors, command,
                employee, oSortDescriptorList, last, Convert.ToInt32(check), 0);
                List<string> fieldList = new List<string>() { "Code", "Name", "Description" };
                return NJson<B2ECalculatedAbsenteeDTO>(all, fieldList, false);
                #endregion
            }
        }
    }
}
