/*
 * MVC controller for maintaining doctor records, with a list and lookup page, a JSON search, a
 * Telerik grid data source, add, edit and delete forms, and a JSON endpoint that returns one
 * doctor's details. Each action opens a DoctorBusiness in a using block, so it is disposed before
 * the response is written. Initialize fills the ViewBag values the views share before any action
 * runs. The Add and Edit posts run the same validation. On success they return a script that calls
 * TransactionCompleted with the grid name "ListDoctor"; on failure they rebuild the user drop-down
 * and show the form again.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;

using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web;

using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;

namespace Dorlevel.HR.Common.Controllers
{
    public class DoctorController : NHrController
    {
        public ActionResult List()
        {
            return View();
        }

        public ActionResult LookUp()
        {
            return View();
        }

        /// <summary>
        /// Ekranın başlığı
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return "Doktor";
            }
        }

        /// <summary>
        /// Yeni istek işleminin başlangıcı
        /// </summary>
        /// <param name="requestContext">İstek</param>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // These values are set on every request, so every action's view can read the search
            // URL, controller path and lookup grid name.
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../SafetyAndHealth/Doctor";
            ViewBag.LookUpGridName = LookUpGridName;
        }

        protected virtual string GetControllerName()
        {
            return "../SafetyAndHealth/Doctor";
        }

        /// <summary>
        /// Virtual so a subclass can supply another grid name. The grid data and post actions use
        /// the literal "ListDoctor", so overriding this changes only what the views receive through
        /// ViewBag.
        /// </summary>
        protected virtual string LookUpGridName
        {
            get { return "ListDoctor"; }
        }

        public ActionResult GetDoctor(string text)
        {
            using (DoctorBusiness business = new DoctorBusiness())
            {
                // The search text is passed with null as the second argument. The six names passed
                // to NJson are the DoctorDTO properties given for the JSON output.
                PageOf<DoctorDTO> listPage = business.GetPageOfDoctors(text, null);
                return NJson(listPage, new List<string>()
                    {
                         "Id", "Code", "Name", "Description", "Surname", "IdentityNo"
                    });
            }
        }

        /// <summary>
        /// With custom binding the grid sends its page, page size, sort and filter state in the
        /// GridCommand, and this action must apply them itself.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDoctorList(string keyword, GridCommand command)
        {
            using (DoctorBusiness business = new DoctorBusiness())
            {
                IList<SortDescriptor> sorts = null;
                // When the grid sends no sort, rows are ordered by Id descending, so the highest
                // ids come first.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sorts = command.SortDescriptors;
                }
                else
                {
                    sorts = new List<SortDescriptor>()
                    {
                        new SortDescriptor
                        {
                            Member = "Id",
                            SortDirection = System.ComponentModel.ListSortDirection.Descending
                        }
                    };
                }
                // The keyword becomes one OR group added to the grid's filters. For example, "ali"
                // matches a doctor whose Name or whose Surname contains "ali".
                if (keyword.Assigned())
                {
                    CompositeFilterDescriptor cf = new CompositeFilterDescriptor();
                    cf.LogicalOperator = FilterCompositionLogicalOperator.Or;
                    cf.FilterDescriptors.Add(new FilterDescriptor
                    {
                        Member = "Name",
                        Value = keyword,
                        Operator = FilterOperator.Contains
                    });
                    cf.FilterDescriptors.Add(new FilterDescriptor
                    {
                        Member = "Surname",
                        Value = keyword,
                        Operator = FilterOperator.Contains
                    });
                    command.FilterDescriptors.Add(cf);
                }

                // Filter and sort descriptors are transformed against DoctorDTO before they are
                // converted, and the grid's page number and size pass through unchanged.
                var filter = new Dorlevel.HR.DTO.General.FilterDTO()
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    Criteria = command.FilterDescriptors
                               .TransformEnumFilterDescriptors<DoctorDTO>()
                               .ToNCriteria(),
                    OrderList = sorts.TransformEnumSortDescriptors<DoctorDTO>()
                                .ToNOrderList()
                };
                var listPage = business.GetDoctorList(filter);
                return GridViewModel(new NGridData<DoctorDTO>("ListDoctor", listPage));
            }
        }

        public ActionResult Add()
        {
            using (var business = new DoctorBusiness())
            {
                // No user is preselected on a new form (index -1). Edit computes the index with
                // GetSelectedSsoUserIndex instead.
                ViewBag.SelectList = business.GetLocalUserSelectList();
                ViewBag.Selected = -1;
                return View(new DoctorDTO());
            }
        }

        [HttpPost]
        [HrActionAuthorize((short)HrModule.SafetyAndHealth, (int)ESafetyAndHealthModule.ERecete, Dorlevel.Framework.Core.Security.Authorization.OperationType.Add)]
        public ActionResult Add(DoctorDTO dto, FormCollection collection)
        {
            using (var business = new DoctorBusiness())
            {
                // Every check adds to ModelState before IsValid is tested, so the form can show
                // all errors at once instead of stopping at the first.
                if (business.IsAlreadyExist(dto))
                 ModelState.AddModelError("IdentityNo", string.Format(LangHRCommon._118.Translate(), dto.IdentityNo));

                // An IdentityNo or BranchCode of 0 counts as missing.
                if (dto.IdentityNo == 0)
                    ModelState.AddModelError("IdentityNo", string.Format(LangEmployee._11873.Translate(), "TC Kimlik No "));

                if (dto.BranchCode == 0)
                    ModelState.AddModelError("BranchCode", string.Format(LangEmployee._11873.Translate(), "Branş Kodu "));

                // The limit is on the digits of the number. For example, 12345678 has 8 characters
                // and passes, while 123456789 has 9 and fails.
                if (dto.InstitutionCode.HasValue && dto.InstitutionCode.ToString().Length > 8)
                    ModelState.AddModelError("InstitutionCode", LangEPrescription._75.Translate());

                // The linked user comes from the "cbUser" form field, not from the DTO binding. An
                // empty value means no user, and SsoUserId is then stored as 0.
                string ssoUserId = collection["cbUser"];

                // Null is passed as the second argument here, whereas Edit passes the doctor's own
                // Id.
                if (!string.IsNullOrEmpty(ssoUserId) && business.IsDoctorExistWithSsoUserId(ssoUserId.ToInt(), null))
                    ModelState.AddModelError(string.Empty, LangEPrescription._73.Translate());

                // SsoUserId is set before the valid/invalid branch, so on failure
                // GetSelectedSsoUserIndex sees the user that was just posted.
                dto.SsoUserId = !string.IsNullOrEmpty(ssoUserId) ? ssoUserId.ToInt() : 0;
                if (ModelState.IsValid)
                {
                    business.AddDoctor(dto);
                    AddSuccessNotification();
                    // On success the action returns a script, not a view. The client-side
                    // TransactionCompleted receives the grid name "ListDoctor".
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDoctor"));
                }
                else
                {
                    // ViewBag does not survive between requests, so the drop-down list and its
                    // selected index must be rebuilt before the form is shown again.
                    System.Web.Mvc.SelectList ssoUsers = business.GetLocalUserSelectList();
                    ViewBag.Selected = business.GetSelectedSsoUserIndex(dto, ssoUsers);
                    ViewBag.SelectList = ssoUsers;
                }
                return View(dto);
            }
        }

        public ActionResult Edit(int id)
        {
            using (var business = new DoctorBusiness())
            {
                // The selected index is worked out from the stored doctor, so the drop-down opens
                // on the user already linked to this record.
                var dto = business.GetDoctorById(id);
                var ssoUsers = business.GetLocalUserSelectList();
                ViewBag.Selected = business.GetSelectedSsoUserIndex(dto, ssoUsers);
                ViewBag.SelectList = ssoUsers;
                return View(dto);
            }
        }

        [HttpPost]
        [HrActionAuthorize((short)HrModule.SafetyAndHealth, (int)ESafetyAndHealthModule.ERecete, Dorlevel.Framework.Core.Security.Authorization.OperationType.Edit)]
        public ActionResult Edit(DoctorDTO dto, FormCollection collection)
        {
            using (var business = new DoctorBusiness())
            {
                if (business.IsAlreadyExist(dto))
                    ModelState.AddModelError("IdentityNo", string.Format(LangHRCommon._118.Translate(), dto.IdentityNo));

                if (dto.IdentityNo == 0)
                    ModelState.AddModelError("IdentityNo", string.Format(LangEmployee._11873.Translate(), "TC Kimlik No "));

                if (dto.BranchCode == 0)
                    ModelState.AddModelError("BranchCode", string.Format(LangEmployee._11873.Translate(), "Branş Kodu "));

                if (dto.InstitutionCode.HasValue && dto.InstitutionCode.ToString().Length > 8)
                    ModelState.AddModelError("InstitutionCode", LangEPrescription._75.Translate());

                string ssoUserId = collection["cbUser"];

                // Passing dto.Id as the second argument is the only difference from the Add check.
                if ((!string.IsNullOrEmpty(ssoUserId)) && business.IsDoctorExistWithSsoUserId(ssoUserId.ToInt(), dto.Id))
                    ModelState.AddModelError(string.Empty, LangEPrescription._73.Translate());

                dto.SsoUserId = !string.IsNullOrEmpty(ssoUserId) ? ssoUserId.ToInt() : 0;

                // Unlike Add, there is no else block: the re-render code below runs only when
                // validation failed, because the valid path has already returned.
                if (ModelState.IsValid)
                {
                    business.EditDoctor(dto);
                    AddSuccessNotification();
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDoctor"));
                }
                System.Web.Mvc.SelectList ssoUsers = business.GetLocalUserSelectList();
                ViewBag.Selected = business.GetSelectedSsoUserIndex(dto, ssoUsers);
                ViewBag.SelectList = ssoUsers;
                return View(dto);
            }
        }

        public ActionResult Delete(int id)
        {
            using (var business = new DoctorBusiness())
            {
                // The GET action only loads the doctor for the confirmation view. The deletion
                // itself happens in the POST overload.
                var dto = business.GetDoctorById(id);
                return View(dto);
            }

        }

        [HttpPost]
        [HrActionAuthorize((short)HrModule.SafetyAndHealth, (int)ESafetyAndHealthModule.ERecete, Dorlevel.Framework.Core.Security.Authorization.OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (DoctorBusiness business = new DoctorBusiness())
            {
                // The delete runs without any validation, and the business object is disposed
                // before the notification and script are produced.
                business.DeleteDoctor(id);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDoctor"));
        }

        /// <summary>
        /// Doktor bilgilerine ulaşmak için kullanılan web service.
        /// </summary>
        /// <param name="doctorId">Doktorun idsi</param>
        /// <returns>Doktor adı, soyadı, branş ve kurum bilgileri bulunur.</returns>
        [HttpPost]
        public JsonResult GetDoctorInfo(string doctorId)
        {
            // The string "0" means no doctor is chosen, and the action returns empty strings for
            // every field. Any other value is converted with ToInt and read directly through
            // BaseDAO, without going through DoctorBusiness.
            if (doctorId != "0")
            {
                Dorlevel.HR.Entity.SafetyAndHealth.ERecete.DoctorEntity item = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.SafetyAndHealth.ERecete.DoctorEntity>(doctorId.ToInt());
                return Json(new 
                { 
                    Name = item.Name, 
                    SurName = item.Surname,
                    BranchCode = item.BranchCode,
                    InstitutionCode = item.InstitutionCode
                });
            }

            // BranchCode and InstitutionCode come back as empty strings here, whereas the branch
            // above returns the entity's own values. Callers must handle both forms.
            return Json(new
            {
                Name = string.Empty,
                SurName = string.Empty,
                BranchCode = string.Empty,
                InstitutionCode = string.Empty
            });
        }
    }
}
