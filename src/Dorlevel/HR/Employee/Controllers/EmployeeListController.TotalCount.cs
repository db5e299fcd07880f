#region Using directives
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Web.DAO;

#endregion

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeListController : NHrController
    {
        #region Grid Actions

        public ActionResult GetTotalCount(string myFilter, Telerik.Web.Mvc.GridCommand command)
        {         
            if (myFilter.Assigned())
            {                
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // Each key below is read with the dictionary indexer, so a filter JSON missing any
                // one of them throws rather than skipping that filter. Each value must also be a
                // JSON string or null, since string.IsNullOrEmpty is bound at run time and a
                // number or boolean fails binding.
                dynamic Filt = serializer.Deserialize < dynamic>(myFilter);

                // The client key SupervisorInfoCode filters the SupervisorId field, unlike the
                // other keys, which match their field names.
                dynamic superCode = Filt["SupervisorInfoCode"];
                if (!string.IsNullOrEmpty(superCode))
                {
                    // Descriptors are appended to those already sent by the grid, so the count
                    // reflects both sets of filters.
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("SupervisorId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, superCode));
                }

                dynamic regionCode = Filt["MainRegionCode"];
                if (!string.IsNullOrEmpty(regionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("MainRegionCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, regionCode)); 
                }

                dynamic subRegionCode = Filt["SubRegionCode"];
                if (!string.IsNullOrEmpty(subRegionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("SubRegionCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, subRegionCode));
                }

                dynamic departmentCode = Filt["DepartmentCode"];
                if (!string.IsNullOrEmpty(departmentCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("DepartmentCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, departmentCode));
                }                

                dynamic sectionCode = Filt["SectionCode"];
                if (!string.IsNullOrEmpty(sectionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("SectionCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, sectionCode)); 
                }

                dynamic positionCode = Filt["PositionCode"];
                if (!string.IsNullOrEmpty(positionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("PositionCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, positionCode)); 
                }

                dynamic unitCode = Filt["UnitCode"];
                if (!string.IsNullOrEmpty(unitCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("UnitCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, unitCode));
                }

                dynamic identityNo = Filt["IdentityNo"];
                if (!string.IsNullOrEmpty(identityNo))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("IdentityNo", Telerik.Web.Mvc.FilterOperator.IsEqualTo, identityNo)); 
                }

                dynamic active = Filt["Active"];
                if (!string.IsNullOrEmpty(active))
                {
                    // Only "1" selects active employees. Any other non-empty value, such as "0" or
                    // "true", selects inactive ones.
                    if (active == "1")
                    {
                        command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("Active", Telerik.Web.Mvc.FilterOperator.IsEqualTo, YesNoEnum.Yes)); 
                    }
                    else
                    {
                        command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("Active", Telerik.Web.Mvc.FilterOperator.IsEqualTo, YesNoEnum.No)); 
                    }
                }

                dynamic surname = Filt["Surname"];
                if (!string.IsNullOrEmpty(surname))
                {
                    // All filters are exact matches, so partial names or surnames match nothing.
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("Surname", Telerik.Web.Mvc.FilterOperator.IsEqualTo, surname));
                }

                dynamic name = Filt["Name"];
                if (!string.IsNullOrEmpty(name))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("Name", Telerik.Web.Mvc.FilterOperator.IsEqualTo, name)); 
                }
            }

            // When myFilter is not Assigned, only the grid's own filters apply.
            int count = CommonDAO.GetEntitiesCountByFilter<EmployeeListEntity>(command.FilterDescriptors, true);
            // The count is returned as plain text, not JSON.
            return Content(count.ToString());
        }
            
        #endregion
    }
}
