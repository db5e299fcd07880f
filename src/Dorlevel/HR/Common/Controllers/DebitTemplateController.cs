/*
 * Serves the MVC pages for debit templates: a paged and sorted grid list, add, edit and delete
 * forms, a keyword lookup, and saving the set of debit materials linked to a template. Template
 * data goes through the template business service, and the material service supplies every
 * material for the picker on the add and edit forms. The add and edit posts remove optional lookup
 * codes from validation before checking the model. On success they return a script that passes the
 * template code to the client and refreshes the list grid. After a template is saved, its material
 * selection arrives separately at CreateTemplateItems, keyed by that template code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{ 
   public class DebitTemplateController : NHrController
    {
        /// <summary>
        /// Loads, pages, creates, updates and deletes templates and their material items.
        /// </summary>
        private readonly Business.Interfaces.Debit.IDebitTemplateBusiness _debitTemplateBusiness;
        /// <summary>
        /// Used only to read debit materials, for the picker list and for a single template item
        /// view.
        /// </summary>
        private readonly Business.Interfaces.Debit.IDebitMaterialBusiness _debitMaterialBusiness;

        public override string PageTitle { get { return NLanguageResource.Translate(LangHRCommon.DebitTemplates); } }

        #region Yapıcı

        public DebitTemplateController(Business.Interfaces.Debit.IDebitTemplateBusiness debitTemplateBusiness, Business.Interfaces.Debit.IDebitMaterialBusiness debitMaterialBusiness)
        {
            _debitTemplateBusiness = debitTemplateBusiness;
            _debitMaterialBusiness = debitMaterialBusiness;
        }
        #endregion

        #region Liste ve Datasource

        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.WATCH)]
        public ActionResult ListDebitTemplates()
        {
            return View();
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Set here so that every action's view gets the search URL, the controller path and
            // the grid name without each action setting them.
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/DebitTemplate";
            ViewBag.LookUpGridName = LookUpGridName;
            // Joins the two claim numbers as decimal text and parses the result, so values 3 and
            // 12 give 312 rather than 15.
            this.MenuItemId = Convert.ToInt32(((int)HR.OperationClaims.Common).ToString() + ((int)CommonForms.DebitTemplates).ToString());
        }

        /// <summary>
        /// Virtual so that a derived controller can give its views a different grid name through
        /// ViewBag.
        /// </summary>
        protected virtual string LookUpGridName
        {
            get
            {
                return "DebitTemplateList";
            }
        }


        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.WATCH)]
        public ActionResult _GetDebitTemplateList(string keyword, GridCommand command)
        {
            // When the grid sends no sort order, the list falls back to Code descending.
            IList<SortDescriptor> descriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                descriptors = command.SortDescriptors;
            }
            else
            {
                descriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor ()
                    {
                        Member = "Code",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }
            // The keyword is matched against Code, Name and TemplateDescription. The grid's filter
            // and sort descriptors are first transformed against DebitTemplateEntity for enum
            // members, then converted into the service's criteria and order list. Page number and
            // size come straight from the grid.
            IPagedResult<DebitTemplateDTO> viewResult = _debitTemplateBusiness.GetPageOf(new FilterDTO()
            {
                Keyword = keyword,
                KeywordSearchFields = new List<string>() { "Code", "Name", "TemplateDescription" },
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<DebitTemplateEntity>().ToNCriteria(),
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = descriptors.TransformEnumSortDescriptors<DebitTemplateEntity>().ToNOrderList()
            });


            return PagedResultModel(viewResult);
        }

        #endregion


        #region Ekleme

        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.ADD)]
        public ActionResult Add()
        {
            ViewBag.SmartFilterList = MakeSmartFilterList();
            // Passes 0 as the template code because the new template has not been saved and has no
            // code yet.
            ViewBag.SelectedMaterialList = _debitTemplateBusiness.GetTemplateItems(0);
            
            // The org item is created empty so the form can bind its nested region, department,
            // section, unit and position fields.
            return View(new DebitTemplateDTO() { DebitTemplateOrgItem = new DebitTemplateOrgItemDTO() { } });
        }

        [HttpPost]
        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.ADD)]
        public ActionResult Add(DebitTemplateDTO model)
        {
            // With no design chosen, the design is dropped and its code is removed from validation
            // so that an empty lookup does not fail the model.
            if(!model.DesignCode.HasValue)
            {
                model.Design = null;
                ModelState.Remove("Design.Code");
            }
            // Each org level is optional on its own. Only the levels left empty are removed from
            // validation, so a level that was filled in is still validated.
            if (model.DebitTemplateOrgItem.MainRegion.Code.IsEmpty())
            {              
                ModelState.Remove("DebitTemplateOrgItem.MainRegion.Code");
            }
            if (model.DebitTemplateOrgItem.SubRegion.Code.IsEmpty())
            {               
                ModelState.Remove("DebitTemplateOrgItem.SubRegion.Code");
            }
            if (model.DebitTemplateOrgItem.OrgDepartment.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.OrgDepartment.Code");
            }
            if (model.DebitTemplateOrgItem.OrgSection.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.OrgSection.Code");
            }
            if (model.DebitTemplateOrgItem.OrgUnit.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.OrgUnit.Code");
            }
            if (model.DebitTemplateOrgItem.Position.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.Position.Code");
            }
            if (ModelState.IsValid)
            {
                // The new code is written back to the model because the returned script needs it
                // to save the selected materials against this template.
                model.Code = _debitTemplateBusiness.CreateAndGetId(model);
                ViewBag.SmartFilterList = MakeSmartFilterList();
                ViewBag.SelectedMaterialList = _debitTemplateBusiness.GetTemplateItems(model.Code);
                
                AddSuccessNotification();
                // SaveSelectedMaterailValue gets the saved template's code, then
                // TransactionCompleted gets the list grid name. Both are client-side functions the
                // page must define.
                return JavaScript(string.Format("SaveSelectedMaterailValue('{0}');TransactionCompleted('{1}');", model.Code, "DebitTemplateList"));
            }
            else
                return View(model);
        }
        #endregion

        #region Düzenleme

        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.EDIT)]
        public ActionResult Edit(int id)
        {
            DebitTemplateDTO model = _debitTemplateBusiness.GetById(id);
            ViewBag.SmartFilterList = MakeSmartFilterList();           
            // Loads the materials already linked to this template so that the form opens with them
            // selected.
            ViewBag.SelectedMaterialList = _debitTemplateBusiness.GetTemplateItems(model.Code);          

            return View(model);
        }

        /// <summary>
        /// Builds one picker entry per debit material, with the material name as its text and its
        /// code, as a string, as its value.
        /// </summary>
        private List<SmartFilter_DebitTemplateItemDTO> MakeSmartFilterList()
        {
            List<SmartFilter_DebitTemplateItemDTO> selectItemList = new List<SmartFilter_DebitTemplateItemDTO>();
            List<DebitMaterialDTO> debitMaterialDTOList = _debitMaterialBusiness.GetAll();
            int itemNo = 0;
            foreach (var item in debitMaterialDTOList)
            {
                itemNo++;
                SmartFilter_DebitTemplateItemDTO itemSelect = new SmartFilter_DebitTemplateItemDTO(item.Name, item.Code.ToString());                
                selectItemList.Add(itemSelect);
            }

            return selectItemList;
        }

        [HttpPost]
        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.EDIT)]
        public ActionResult Edit(DebitTemplateDTO model,FormCollection collection)
        {
            // Reads the design code from the raw form instead of the bound model. An empty string
            // means no design and clears it as the add action does. Any other value is converted
            // to an int and stored as DesignCode.
            if (collection["Design.Code"] != "")
            {
                model.DesignCode = Convert.ToInt32(collection["Design.Code"]);
            }
            else
            {
                model.Design = null;
                ModelState.Remove("Design.Code");
            }
            if (model.DebitTemplateOrgItem.MainRegion.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.MainRegion.Code");
            }
            if (model.DebitTemplateOrgItem.SubRegion.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.SubRegion.Code");
            }
            if (model.DebitTemplateOrgItem.OrgDepartment.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.OrgDepartment.Code");
            }
            if (model.DebitTemplateOrgItem.OrgSection.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.OrgSection.Code");
            }
            if (model.DebitTemplateOrgItem.OrgUnit.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.OrgUnit.Code");
            }
            if (model.DebitTemplateOrgItem.Position.Code.IsEmpty())
            {
                ModelState.Remove("DebitTemplateOrgItem.Position.Code");
            }
            // An Id of 0 means the org item has no stored record yet, so its Id and parent
            // template id are removed from validation.
            if(model.DebitTemplateOrgItem.Id == 0)
            {
                ModelState.Remove("DebitTemplateOrgItem.Id");
                ModelState.Remove("DebitTemplateOrgItem.DebitTemplateId");
            }
            if (ModelState.IsValid)
            {
                // Only the template is updated here. Its material list is saved afterwards by the
                // returned script, in the same way as after add.
                _debitTemplateBusiness.Update(model);               
                AddSuccessNotification();
                return JavaScript(string.Format("SaveSelectedMaterailValue('{0}');TransactionCompleted('{1}');", model.Code, "DebitTemplateList"));
            }
            else
                return View(model);
        }

        #endregion

        #region Silme

        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.DELETE)]
        public ActionResult Delete(int id)
        {
            // Loads the template for a confirmation view. Nothing is deleted until the matching
            // POST.
            DebitTemplateDTO model = _debitTemplateBusiness.GetById(id);
            return View(model);
        }

        [HttpPost]
        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.DELETE)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            _debitTemplateBusiness.DeleteById(id);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "DebitTemplateList"));
        }

        #endregion

        #region User Functions

        /// <summary>
        /// Request geldiğinde ilgili materialCode'a Template özellikleri ve templateCode miras aktarılıyor
        /// </summary>
        public ActionResult DebitTemplateItem(int materialCode, int templateCode)
        {
            // Only the material is loaded here. The template is referenced by code alone.
            DebitTemplateItemDTO model = new DebitTemplateItemDTO()
            {
                DebitMaterialCode = materialCode,
                DebitTemplateCode = templateCode,
                DebitMaterial = _debitMaterialBusiness.GetById(materialCode),
            };
            return View(model);
        }

        [HttpPost]
        [NActionAuthorize((short)HR.OperationClaims.Common, (int)CommonForms.DebitTemplates, OperationType.EDIT)]
        public JsonResult CreateTemplateItems(int[] TemplateMaterialItemsList, int templateCode)
        {
            // Model binding leaves the array null when no material ids are posted. It is replaced
            // with an empty array so that clearing every material still reaches the service as an
            // empty list.
            TemplateMaterialItemsList = TemplateMaterialItemsList ?? new int[0];
            List<DebitTemplateItemDTO> templateMaterialSelectedList = new List<DebitTemplateItemDTO>();
            // Builds one item per posted material id, in the posted order and without removing
            // duplicates, all tied to the same template code.
            for (int i = 0; i < TemplateMaterialItemsList.Length; i++)
            {
                DebitTemplateItemDTO model = new DebitTemplateItemDTO()
                {  
                      DebitMaterialCode = TemplateMaterialItemsList[i],
                      DebitTemplateCode = templateCode
                
                };
                templateMaterialSelectedList.Add(model);
            }           
            // Sends the whole selection for the template in one call, keyed by templateCode.
            _debitTemplateBusiness.UpdateAllTemplateItems(templateCode, templateMaterialSelectedList);

            JavaScript(string.Format("TransactionCompleted('{0}');", "DebitTemplateList"));

            // The client receives a JSON 0.
            return Json(0);
        }

        #region Arama

        public ActionResult GetDebitTemplates(string text)
        {
            // Returns the service's keyword matches through NJson for lookup controls.
            return NJson(_debitTemplateBusiness.GetByKeyword(text), null, false);
        }

        #endregion
        #endregion
    }
}
