using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.SharedQuery;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Common;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Res;

using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity.Social.Tagging;
using Dorlevel.HR.Dto.Employee;
using Dorlevel.HR.Dto.Employee.Base;
using System.Web.Script.Serialization;


namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeListController : NHrController
    {

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeList(string myFilter, GridCommand command)
        {
            #region Custom filter
            if (myFilter.Assigned())
            {
                dynamic filters = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<dynamic>(myFilter);

                dynamic supervisorInfoCode = filters["SupervisorInfoCode"];
                if (!String.IsNullOrEmpty(supervisorInfoCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, System.Convert.ToInt32(supervisorInfoCode)));
                }

                dynamic mainRegionCode = filters["MainRegionCode"];
                if (!String.IsNullOrEmpty(mainRegionCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("MainRegionCode", FilterOperator.IsEqualTo, mainRegionCode));
                }

                dynamic subRegionCode = filters["SubRegionCode"];
                if (!String.IsNullOrEmpty(subRegionCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("SubRegionCode", FilterOperator.IsEqualTo, subRegionCode));
                }
                dynamic departmentCode = filters["DepartmentCode"];
                if (!String.IsNullOrEmpty(departmentCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("DepartmentCode", FilterOperator.IsEqualTo, departmentCode));
                }
                dynamic sectionCode = filters["SectionCode"];
                if (!String.IsNullOrEmpty(sectionCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("SectionCode", FilterOperator.IsEqualTo, sectionCode));
                }
                dynamic positionCode = filters["PositionCode"];
                if (!String.IsNullOrEmpty(positionCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("PositionCode", FilterOperator.IsEqualTo, positionCode));
                }
                dynamic unitCode = filters["UnitCode"];
                if (!String.IsNullOrEmpty(unitCode))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("UnitCode", FilterOperator.IsEqualTo, unitCode));
                }

                dynamic identityNo = filters["IdentityNo"];
                if (!String.IsNullOrEmpty(identityNo))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("IdentityNo", FilterOperator.IsEqualTo, identityNo));
                }

                dynamic active = filters["Active"];
                if (!String.IsNullOrEmpty(active))
                {
                    if (active == "1")
                    {
                        command.FilterDescriptors.Add(new FilterDescriptor("Active", FilterOperator.IsEqualTo, YesNoEnum.Yes));
                    }
                    else
                    {
                        command.FilterDescriptors.Add(new FilterDescriptor("Active", FilterOperator.IsEqualTo, YesNoEnum.No));
                    }
                }

                dynamic surname = filters["Surname"];
                if (!String.IsNullOrEmpty(surname))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("Surname", FilterOperator.IsEqualTo, surname));
                }

                dynamic nameSurname = filters["Name"];
                if (!String.IsNullOrEmpty(nameSurname))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.IsEqualTo, nameSurname));
                }

            }

            #endregion

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "EmployeeId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }



            var employeeList = CommonDAO.GetEntitiesByFilterAlias<EmployeeListEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);


            return GridViewModel(new NGridData<EmployeeListEntity>("EmployeeList", employeeList));
        }

    }


}
