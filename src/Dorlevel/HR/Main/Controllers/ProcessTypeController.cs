/*
 * Serves the MVC pages for process types and the approval definitions attached to each one. Every
 * action opens a ProcessTypeBusiness, and Add and Edit also open an
 * EmployeeClassificationBusiness, inside a using block. Each action makes its calls and returns a
 * view, Telerik grid data or a JavaScript snippet. The grid names built for grid data,
 * "ProcessTypeList" and "ProcessTypeApprovalList" plus the process type id, must match the names
 * the POST actions pass to TransactionCompleted. The scopeType string travels from the approval
 * list to the Add and Edit forms, where it is parsed as a DefinitionTypeEnum to load choice lists.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Lib.Messaging;
using Dorlevel.HR.Resource;
using System.ComponentModel;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.DTO.Equipment;
using System;
using Dorlevel.HR.Entity.Enums.InOut;

namespace Dorlevel.HR.Main.Controllers
{
    public class ProcessTypeController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                // Translated on every read, so the title follows the current request's language
                // resources.
                return NLanguageResource.Translate(LangHRCommon.FlowDefinations);
            }
        }

        public ActionResult ListProcessTypes()
        {
            return View();
        }

        public ActionResult ListProcessTypeApprovals(int processTypeId, string scopeType)
        {
            ViewBag.ProcessTypeId = processTypeId;
            // Kept in ViewBag so the view can hand scopeType on to the Add and Edit actions, which
            // cannot parse their choice list without it.
            ViewBag.scopeType = scopeType;          

            using (ProcessTypeBusiness proctypeBus = new ProcessTypeBusiness())
            {
                FilterDTO filter = new FilterDTO();
                // The only criterion is the process type id, so this initial list holds every
                // approval definition of that type, unpaged.
                filter.Criteria = new NCriteria("ProcessTypeId", NCrType.Equal, processTypeId);
                List<ProcessTypeApprovalDTO> processTypeApprovalDTOList = proctypeBus.GetProcessTypeApprovalDefList(filter);
                return View(processTypeApprovalDTOList);
            }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetProcessTypeList(GridCommand command)
        {
            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                IList<SortDescriptor> sortList = null;
                // When the grid sends no sort, rows fall back to Code descending.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortList = command.SortDescriptors;
                }
                else
                {
                    sortList = new List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
                }

                // Grid filters, page number, page size and sort are mapped onto a FilterDTO;
                // enum-typed descriptors are transformed against ProcessTypeDTO before conversion,
                // and paging is left to the business call.
                FilterDTO filter = new FilterDTO
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<Dorlevel.HR.DTO.Approval.ProcessTypeDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortList.TransformEnumSortDescriptors<Dorlevel.HR.DTO.Approval.ProcessTypeDTO>().ToNOrderList()
                };
                var employeeList = business.GetProcessTypes(filter);

                // The name "ProcessTypeList" is the one the Edit POST refreshes.
                return GridViewModel(new NGridData<Dorlevel.HR.DTO.Approval.ProcessTypeDTO>("ProcessTypeList", employeeList));
            }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetProcessTypeApprovalList(GridCommand command, int processTypeId)
        {
            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                IList<SortDescriptor> sortList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortList = command.SortDescriptors;
                }
                else
                {
                    // Default order here is Id descending, since approval definitions are not
                    // sorted by code.
                    sortList = new List<SortDescriptor> { new SortDescriptor { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
                }



                // The user's grid filters are combined with a fixed ProcessTypeId criterion using
                // &, so results stay within the requested process type whatever the user filters
                // on.
                FilterDTO filter = new FilterDTO
                {
                 
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<ProcessTypeApprovalDTO>().ToNCriteria()
                        & new NCriteria("ProcessTypeId", NCrType.Equal, processTypeId),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortList.TransformEnumSortDescriptors<ProcessTypeApprovalDTO>().ToNOrderList()
                };
             
                var employeeList = business.GetProcessTypeApprovalDefs(filter);

                // The grid name carries the id, so processTypeId 7 gives
                // "ProcessTypeApprovalList7"; this keeps grids for several types apart and is the
                // name the Add, Edit and Delete POSTs refresh.
                return GridViewModel(new NGridData<Dorlevel.HR.DTO.Approval.ProcessTypeApprovalDTO>(string.Format("ProcessTypeApprovalList{0}", processTypeId), employeeList));
            }
        }
        /// <summary>
        /// GET loads the definition by id for a confirmation view; nothing is deleted here.
        /// </summary>
        public ActionResult DeleteProcessTypeApp(int id)
        {

            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                ProcessTypeApprovalDTO processTypeApprovalDto = business.GetProcessTypeApprovalDef(id);
                return View(processTypeApprovalDto);
            }
        }

        /// <summary>
        /// Deletion uses only id; processTypeId is needed solely to name the grid to refresh.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteProcessTypeApp(int id, int processTypeId, FormCollection collection)
        {

         
            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                business.DeleteProcessTypeApprovalDef(id);
            }
            // Runs after the business object is disposed, so the notification follows a completed
            // delete.
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('ProcessTypeApprovalList{0}');", processTypeId));
        }
        public ActionResult AddProcessTypeApp(int processTypeId,string scopeType)
        {
            ViewBag.ProcessTypeId = processTypeId;
            using (EmployeeClassificationBusiness defTypeValueBus=new EmployeeClassificationBusiness())
            {
                // Enum.Parse is case-sensitive and throws when scopeType is null or names no
                // DefinitionTypeEnum member, so the page fails before any view is rendered.
                ViewBag.List = defTypeValueBus.GetDefTypeValueList((DefinitionTypeEnum)Enum.Parse(typeof(DefinitionTypeEnum), scopeType));
            }
            // The new DTO is pre-filled with ProcessTypeId so the form can post it back for both
            // saving and the grid refresh.
            return View(new ProcessTypeApprovalDTO { ProcessTypeId = processTypeId });
        }

        /// <summary>
        /// The validator attribute is given ProcessTypeApprovalValidator as the type to check the
        /// posted DTO with.
        /// </summary>
        [HttpPost]
        [NHrValidator(typeof(Dorlevel.HR.Business.Approval.ProcessTypeApprovalValidator))]
        public ActionResult AddProcessTypeApp(ProcessTypeApprovalDTO dto)
        {          
            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                business.AddProcessTypeApprovalDef(dto);               
            }
            AddSuccessNotification();
            // The refresh target comes from the posted DTO, so ProcessTypeId must survive the form
            // round trip.
            return JavaScript(string.Format("TransactionCompleted('ProcessTypeApprovalList{0}');", dto.ProcessTypeId));
        }

        public ActionResult EditProcessTypeApp(int id,string scopeType)
        {
            using (EmployeeClassificationBusiness defTypeValueBus = new EmployeeClassificationBusiness())
            {
                // Parsed the same way as in Add, with the same failure on an unknown scopeType.
                ViewBag.List=defTypeValueBus.GetDefTypeValueList((DefinitionTypeEnum)Enum.Parse(typeof(DefinitionTypeEnum), scopeType));
            }

            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                ProcessTypeApprovalDTO processTypeApprovalDto = business.GetProcessTypeApprovalDef(id);               
                return View(processTypeApprovalDto);
            }
        }

        [HttpPost]
        public ActionResult EditProcessTypeApp(ProcessTypeApprovalDTO dto)
        {
            using (ProcessTypeBusiness business = new ProcessTypeBusiness())
            {
                business.EditProcessTypeApprovalDef(dto);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('ProcessTypeApprovalList{0}');", dto.ProcessTypeId));
        }

        /// <summary>
        /// Loads a single process type by id for its edit form.
        /// </summary>
        public ActionResult Edit(int id)
        {
            using (ProcessTypeBusiness processTypeBus = new ProcessTypeBusiness())
            {
                ProcessTypeDTO processTypeDTO = processTypeBus.GetProcessType(id);
                return View(processTypeDTO);
            }

        }

        [HttpPost]
        public ActionResult Edit(ProcessTypeDTO dto)
        {
            using (ProcessTypeBusiness processTypeBus = new ProcessTypeBusiness())
            {
                processTypeBus.EditProcessType(dto);
            }
            AddSuccessNotification();
            // Refreshes the top-level process type grid by the name set when the grid data was
            // built.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ProcessTypeList"));
        }
    }
}
