using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using System;

namespace Dorlevel.HR.Common.Controllers
{
    public class DebitMaterialController : NHrController
    {
        private readonly IDebitMaterialBusiness _materialBusiness;

        private readonly IDebitFeatureBusiness _featureBusiness;
        private readonly IDebitFeatureValueBusiness _featureValueBusiness;
        private readonly IDebitMaterialValueBusiness _materialValueBusiness;

        public DebitMaterialController(IDebitMaterialBusiness materialBusiness,
           IDebitMaterialValueBusiness materialValueBusiness,
            IDebitFeatureBusiness featureBusiness,
            IDebitFeatureValueBusiness featureValueBusiness)
        {
            _materialBusiness = materialBusiness;
            _materialValueBusiness = materialValueBusiness;
            _featureBusiness = featureBusiness;
            _featureValueBusiness = featureValueBusiness;
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/DebitMaterial";
            ViewBag.LookUpGridName = LookUpGridName;

            // String concatenation, not addition: "400" + "61" gives "40061", so MenuItemId is
            // 40061, not 461.
            MenuItemId = Convert.ToInt32(400.ToString() + 61.ToString());

        }

        /// <summary>
        /// Virtual so a derived controller can point the lookup grid at another grid name through
        /// ViewBag.
        /// </summary>
        protected virtual string LookUpGridName
        {
            get
            {
                return "DebitMaterialList";
            }
        }

        /// <summary>
        /// Sayfa Titlesi.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.Debit_Material_Value);
            }
        }

        /// <summary>
        /// Fast Search sonuç sayfası.
        /// </summary>
        public ActionResult ListDebitMaterials()
        {
            return View();
        }

        /// <summary>
        /// Search grid binding
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebitMaterialList(string keyword, GridCommand command)
        {
            IList<SortDescriptor> sortList = null;
            // When the grid sends no sort, fall back to Code descending so paging order stays
            // stable.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor {Member = "Code", SortDirection = ListSortDirection.Descending}
                };
            }

            // The keyword is matched against Code, CodeValue and Name. Grid filters and sorts are
            // mapped onto DebitMaterialEntity members.
            IPagedResult<DebitMaterialDTO> pagedUserList = _materialBusiness.GetPageOf(
                 new FilterDTO
                 {
                     Keyword = keyword,
                     KeywordSearchFields = new List<string>
                                        {
                                            "Code",
                                            "CodeValue",
                                            "Name"
                                        },
                     Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.Debit.DebitMaterialEntity>().ToNCriteria(),
                     PageNo = command.Page,
                     PageSize = command.PageSize,
                     OrderList = sortList.TransformEnumSortDescriptors<Entity.Debit.DebitMaterialEntity>().ToNOrderList()
                 });

            return PagedResultModel(pagedUserList);
        }

        public ActionResult Add()
        {
            return View(new DebitMaterialDTO());
        }

        [HttpPost]
        public ActionResult Add(DebitMaterialDTO model)
        {
            // The check is on CodeValue, but the error is keyed to "Code", so the message shows in
            // the Code field's validation slot.
            if (string.IsNullOrWhiteSpace(model.CodeValue))
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.Code_Required));

            if (ModelState.IsValid)
            {
                int id = _materialBusiness.CreateAndGetId(model);
                AddSuccessNotification();
                // After creating, go straight to Edit with the new id, where features and values
                // can be attached.
                return RedirectToAction("Edit", "../HRCommon/DebitMaterial", new { id = id });
            }
            return View(model);
        }

        public ActionResult Edit(int id)
        {
            DebitMaterialDTO model = _materialBusiness.GetById(id);
            ViewBag.SmartFilterList = MakeSmartFilterList();
            // Material features are looked up by the material's Code, not by the route id.
            model.featureMaterialList = DebitMaterial.GetMaterailFeatures(model.Code);
            return View(model);
        }


        [HttpPost]
        public ActionResult Edit(DebitMaterialDTO model)
        {
            if (ModelState.IsValid)
            {
                _materialBusiness.Update(model);

                AddSuccessNotification();
                return JavaScript(string.Format("checkMaterialCount();"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            DebitMaterialDTO model = _materialBusiness.GetById(id);

            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            _materialBusiness.DeleteById(id);

            AddSuccessNotification();
            // The grid name here is a literal that matches the default LookUpGridName.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "DebitMaterialList"));
        }

        private List<SmartFilter_DebitMaterialDTO> MakeSmartFilterList()
        {
            List<SmartFilter_DebitMaterialDTO> smartFilterList = new List<SmartFilter_DebitMaterialDTO>();
            List<DebitFeatureDTO> allFeatures = _featureBusiness.GetAll();

            foreach (DebitFeatureDTO feature in allFeatures)
            {
                SmartFilter_DebitMaterialDTO singleFilter;
                // The filter value is the feature code as text, paired with the feature name as
                // its label.
                singleFilter = new SmartFilter_DebitMaterialDTO(feature.Name, feature.Code.ToString());

                smartFilterList.Add(singleFilter);
            }

            return smartFilterList;
        }

        public ActionResult DebitMaterialValue(int featureCode, int materialCode)
        {
            DebitMaterialValueDTO dto = new DebitMaterialValueDTO();

            dto.DebitFeatureCode = featureCode;

            dto.DebitFeature = _featureBusiness.GetById(featureCode);

            dto.featureValueList = _featureValueBusiness.GetAllByFeatureCode(featureCode);
            DebitFeatureValue.GetFeatureValue(featureCode, materialCode, dto);
            
            return View(dto);
        }

        [HttpPost]
        public JsonResult CreateMaterialValues(int[] DebitFeatureIdsList, int[] DebitFeatureValueIdsList, int[] IsPrimaryList, int materialCode)
        {
            List<DebitMaterialValueDTO> dtoList = new List<DebitMaterialValueDTO>();
            // The three arrays are parallel and read by the same index. The value and primary
            // arrays must be at least as long as DebitFeatureIdsList, or the loop throws
            // IndexOutOfRangeException. A null array throws before anything is saved.
            for (int i = 0; i < DebitFeatureIdsList.Length; i++)
            {
                DebitMaterialValueDTO dto = new DebitMaterialValueDTO() { 
                DebitFeatureCode=DebitFeatureIdsList[i],
                DebitFeatureValueCode=DebitFeatureValueIdsList[i],
                IsPrimary=IsPrimaryList[i]==0?false:true,
                DebitMaterialCode = materialCode
                };

                dtoList.Add(dto);
            }
           
            // The whole list for the material goes in one call, after the loop has built every
            // entry. A malformed request therefore fails before any value is written.
            _materialValueBusiness.UpdateAllMaterialValuesByMaterialCode(materialCode, dtoList);
            // Always answers 0 once the update call returns.
            return Json(0);
        }

        public ActionResult GetDebitMaterial(string text)
        {
            return NJson(_materialBusiness.GetByKeyword(text));
        }
    }
}
