using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.Business.Mail;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Enums.Mail;
using Telerik.Web.Mvc;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Web.Attribute;

namespace Dorlevel.HR.Main.Controllers
{
    /// <summary>
    /// Manages Cc/Bcc entries within one scope, a type plus a type detail id. Every action carries
    /// both values so listing, editing and saving stay inside that scope.
    /// </summary>
    public class CcBccController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // This must run after base.Initialize. The concatenated string parses to 4065.
            MenuItemId = Convert.ToInt32("406" + "5");
        }
        public override string PageTitle
        {
            get
            {
                return "Cc/Bcc Bilgileri";
            }
        }

        public ActionResult ListCcBccInfo(CcBccTypeEnum type, int typeDetailId)
        {
            ViewBag.type = type;
            ViewBag.typeDetailId = typeDetailId;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCcBccInfoList(GridCommand command, CcBccTypeEnum type, int typeDetailId)
        {
            using (CcBccBusiness _business = new CcBccBusiness())
            {
                IList<SortDescriptor> sortDescriptors = null;
                // When the grid sends no sort, rows are ordered by Id descending, highest Id
                // first.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortDescriptors = command.SortDescriptors;
                }
                else
                {
                    sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
                }

                // The scope filters are appended to whatever filters the grid sent. The client's
                // own filters therefore apply together with the type and detail id.
                command.FilterDescriptors.Add(new FilterDescriptor("InternalTypeId", FilterOperator.IsEqualTo, (int)type));
                command.FilterDescriptors.Add(new FilterDescriptor("TypeDetailId", FilterOperator.IsEqualTo, typeDetailId));
                FilterDTO _filter = new FilterDTO()
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<CcBccInfoDTO>().ToNOrderList(),
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<CcBccInfoDTO>().ToNCriteria(),
                    WithDetails = true
                };
                var list = _business.GetCcBccList(_filter);
                return this.GridViewModel(new NGridData<CcBccInfoDTO>("CcBccInfoList", list));
            }
        }


        public ActionResult AddEditCcBccInfo(int Id, CcBccTypeEnum type, int typeDetailId)
        {
            using (CcBccBusiness _business = new CcBccBusiness())
            {
                ViewBag.type = type;
                ViewBag.typeDetailId = typeDetailId;
                // An Id of 0 means a new entry. An existing entry gets the request's type and
                // detail id so the form posts back in the current scope.
                if (Id != 0)
                {
                    CcBccInfoDTO current = _business.GetCcBccInfoById(Id);
                    current.Type = type;
                    current.TypeDetailId = typeDetailId;
                    return View(current);
                }
                else
                {
                    // A new entry starts with an empty OrgItemDTO so the form has an object to
                    // bind its org fields to.
                    return View(new CcBccInfoDTO() { OrgItemDTO = new CcBccOrgItemDTO() });
                }
            }
        }

        [HttpPost]
        public ActionResult AddEditCcBccInfo(CcBccInfoDTO current, CcBccTypeEnum type, int typeDetailId)
        {
            using (CcBccBusiness _business = new CcBccBusiness())
            {
                // The position code is validated only for the Manager role; for any other role its
                // binding error is dropped.
                if (current.RoleId != Dorlevel.HR.DTO.Enums.MailRoleEnum.Manager)
                {
                    ModelState.Remove("OrgItemDTO.Position.Code");
                }

                // Region, section, department and unit codes are never validated here, whatever
                // the role.
                ModelState.Remove("OrgItemDTO.MainRegion.Code");
                ModelState.Remove("OrgItemDTO.SubRegion.Code");
                ModelState.Remove("OrgItemDTO.OrgSection.Code");
                ModelState.Remove("OrgItemDTO.OrgDepartment.Code");
                ModelState.Remove("OrgItemDTO.OrgUnit.Code");

                // The employee code is validated only for the Manual role.
                if (current.RoleId != Dorlevel.HR.DTO.Enums.MailRoleEnum.Manual)
                {
                    ModelState.Remove("DetailDTO.Employee.Code");
                }
                if (ModelState.IsValid)
                {
                    // Type and detail id come from the request parameters, not from the posted
                    // form fields.
                    current.Type = type;
                    current.TypeDetailId = typeDetailId;
                    if (current.Id != 0)
                    {
                        _business.Update(current);
                    }
                    else
                    {
                        _business.Save(current);
                    }
                    AddSuccessNotification();
                    // The grid name passed to TransactionCompleted must match the name given to
                    // NGridData in _GetCcBccInfoList.
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "CcBccInfoList"));
                }
                return View(current);
            }
        }

        public ActionResult DeleteCcBccInfo(int id)
        {
            // The GET only builds a confirmation model carrying the id; the delete itself happens
            // in the POST.
            return View(new CcBccInfoDTO { Id = id }
            );
        }

        [HttpPost]
        public ActionResult DeleteCcBccInfo(int id, FormCollection collection)
        {
            using (CcBccBusiness _business = new CcBccBusiness())
            {
                _business.Delete(id);
                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "CcBccInfoList"));
            }
        }
    }
}
