using System;

using Dorlevel.HR.Lib;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.B2E;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Criteria.Common;
using Dorlevel.Framework.Core.DataAccess.Criteria.Common.NOrderItems;
using Telerik.Web.Mvc;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.License;

namespace Dorlevel.HR.B2E.Controllers {

    /// <summary>
    /// Class for EarnedUsedRemainingListController.
    /// </summary>
    public partial class EarnedUsedRemainingListController : NHrController {
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEarnedUsedRemainingList(string myFilter, GridCommand command, string text = "") {
            string usageRights = ""; 
            #region filter

            // a request without the filter reads as the screen's empty filter, so the manager restriction below holds for it too
            if (!myFilter.Assigned())
                myFilter = "{\"EarnedDayBegin\":\"\",\"EarnedDayEnd\":\"\",\"UsedDayBegin\":\"\",\"UsedDayEnd\":\"\",\"RemainingDayBegin\":\"\",\"RemainingDayEnd\":\"\",\"LevelList\":\"\"}";

           if (myFilter.Assigned()) {
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                dynamic json = serializer.Deserialize<object>(myFilter);

                if (LogonDetail.Current.IsAuthenticated) {
                    var hrUser = (HRUserPEntity)LogonDetail.Current.UserInfo;
                    string employeeId = hrUser.EmployeeId.ToString();
                    string secondManagerEmployeeId = hrUser.EmployeeId.ToString();

                    if (!string.IsNullOrEmpty(secondManagerEmployeeId)) {
                        var employeeFilter = new Telerik.Web.Mvc.FilterDescriptor("ManagerId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, Convert.ToInt32(employeeId));
                        var employeeFilter2 = new Telerik.Web.Mvc.FilterDescriptor("SecondManagerId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, Convert.ToInt32(secondManagerEmployeeId));
                        var employeeRecordFilter = new CompositeFilterDescriptor {
                            LogicalOperator = FilterCompositionLogicalOperator.Or
                        };
                        employeeRecordFilter.FilterDescriptors.Add(employeeFilter2);
                        employeeRecordFilter.FilterDescriptors.Add(employeeFilter);
                        command.FilterDescriptors.Add(employeeRecordFilter);
                    }
                }

                if (!string.IsNullOrEmpty(json["EarnedDayBegin"]))
                    command.FilterDescriptors.Add(new FilterDescriptor("DeservedDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(json["EarnedDayBegin"])));

                if (!string.IsNullOrEmpty(json["EarnedDayEnd"]))
                    command.FilterDescriptors.Add(new FilterDescriptor("DeservedDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(json["EarnedDayEnd"])));

                if (!string.IsNullOrEmpty(json["UsedDayBegin"]))
                    command.FilterDescriptors.Add(new FilterDescriptor("UsedDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(json["UsedDayBegin"])));

                if (!string.IsNullOrEmpty(json["UsedDayEnd"]))
                    command.FilterDescriptors.Add(new FilterDescriptor("UsedDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(json["UsedDayEnd"])));

                if (!string.IsNullOrEmpty(json["RemainingDayBegin"]))
                    command.FilterDescriptors.Add(new FilterDescriptor("RemainingDays", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToInt32(json["RemainingDayBegin"])));

                if (!string.IsNullOrEmpty(json["RemainingDayEnd"]))
                    command.FilterDescriptors.Add(new FilterDescriptor("RemainingDays", FilterOperator.IsLessThanOrEqualTo, Convert.ToInt32(json["RemainingDayEnd"])));

                usageRights = json["LevelList"];
            }

            #endregion

            if (usageRights == "1" || string.IsNullOrEmpty(usageRights) || !LicenseHelper.CheckOrganizationManLicense()) {
                IList<SortDescriptor> sorder = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0) {
                    sorder = command.SortDescriptors;
                }
                else {
                    sorder = new List<SortDescriptor>();
                }
                PageOf<B2ECalculatedAbsenteeDTO> rt = new Business.Absentee.EarnedUsedRemainingBusiness().GetEarnedUsedRemainingList(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.B2E.B2ECalculatedAbsenteeAllEntity>().ToNCriteria(), command.Page, command.PageSize, sorder.TransformEnumSortDescriptors<Entity.B2E.B2ECalculatedAbsenteeAllEntity>().ToNOrderList());
                return GridViewModel(new NGridData<B2ECalculatedAbsenteeDTO>("EarnedUsedRemainingList", rt));
            }

            #region Grid filter rules


            IList<SortDescriptor> sortOrder = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0) {
                sortOrder = command.SortDescriptors;
            }
            else {
                sortOrder = new List<SortDescriptor>();
            }

            new Business.Absentee.EarnedUsedRemainingBusiness().GetEarnedUsedRemainingList(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.B2E.B2ECalculatedAbsenteeAllEntity>().ToNCriteria(), command.Page, command.PageSize, sortOrder.TransformEnumSortDescriptors<Entity.B2E.B2ECalculatedAbsenteeAllEntity>().ToNOrderList());

            var hrUserP = (HRUserPEntity)LogonDetail.Current.UserInfo;

            string employeeId2 = hrUserP.EmployeeId.ToString();
            
            #region Modüllere göre yetki Kodlama Yapısı.


            PageOf<B2ECalculatedAbsenteeDTO> rec = new PageOf<B2ECalculatedAbsenteeDTO>();
            
            PageOf<B2ECalculatedAbsenteeDTO> recs = getPageOfNodes(myFilter, command, employeeId2, sortOrder, rec, Convert.ToInt32(usageRights), 0);
            
            return this.GridViewModel(new NGridData<B2ECalculatedAbsenteeDTO>("EarnedUsedRemainingList", recs));

            #endregion
        }

        #endregion
    }
}
