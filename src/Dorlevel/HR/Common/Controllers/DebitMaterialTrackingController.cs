using HR.Catalogs;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Common;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Common.Helpers;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web.Mvc;
using DebitFeatureValueDTO = Dorlevel.HR.DTO.Debit.DebitFeatureValueDTO;


namespace Dorlevel.HR.Common.Controllers
{
    public class DebitMaterialTrackingController : NHrController
    {


        public ActionResult TrackMaterial()
        {
            return View();
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangHRCommon.C00262); }
        }

        [Telerik.Web.Mvc.GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebitTrackingList(string myFilter,
        Telerik.Web.Mvc.GridCommand command)
        {
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            dynamic desforFilter = serializer.Deserialize<dynamic>(myFilter);

            IList<Telerik.Web.Mvc.SortDescriptor> orderBy = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                orderBy = command.SortDescriptors;
            }
            else
            {
                // When the grid sends no sort order, rows come back by Code, newest-first
                // (descending).
                orderBy = new List<Telerik.Web.Mvc.SortDescriptor> { new Telerik.Web.Mvc.SortDescriptor{Member="Code",SortDirection = ListSortDirection.Descending} };                
            }

            // A null value converts to 0, which yields that empty page.
            var materialCode = Convert.ToInt32(desforFilter["MaterialCode"]);

            var debitItemOfEmployeeDTO = new Dorlevel.Framework.Core.DataAccess.Result.PageOf<DebitItemOfEmployeeDTO>
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = new List<DebitItemOfEmployeeDTO>()
            };
            // A material code of 0 skips the query and returns the empty page 1 of size 10 built
            // above.
            if (materialCode != 0)
            {
                DebitMaterialDTO material = DebitMaterial.GetDebitMaterialWithFeatures(materialCode);
                IList<DebitFeatureValueDTO> features = new List<DebitFeatureValueDTO>();

                int index = 0;

                foreach (DebitMaterialValueDTO fil in material.featureMaterialList)
                {
                 
                    // Only features whose value code is 0 are matched against the posted filter;
                    // features with any other value code are not looked up at all.
                    if (fil.DebitFeatureValue.Code == 0)
                    {
                        index++;
                        // Filter keys combine the feature name and code with one space, e.g. name
                        // "Color" and code 5 give "Color 5". A feature with no such key adds no
                        // condition.
                        if (desforFilter.ContainsKey(fil.DebitFeature.Name + " " + fil.DebitFeature.Code))
                        {
                            // The posted value goes into Name, and the feature code identifies
                            // which feature it narrows.
                            dynamic fcode = desforFilter[fil.DebitFeature.Name + " " + fil.DebitFeature.Code];
             
                            features.Add(new DebitFeatureValueDTO
                                             {
                                                 FeatureCode = fil.DebitFeature.Code,
                                                 Name = fcode 
                                             });

                        } 
                    }
                }

                debitItemOfEmployeeDTO = new DebitForm().GetTrackingList(
                                                      command.FilterDescriptors.TransformEnumFilterDescriptors<DebitMaterialEntity>().ToNCriteria()
                                                    , command.Page
                                                    , command.PageSize
                                                    , orderBy.TransformEnumSortDescriptors<DebitMaterialEntity>().ToNOrderList()
                                                    , features
                                                    , Convert.ToInt32(materialCode));
            }

            return GridViewModel(new NGridData<DebitItemOfEmployeeDTO>("DebitTrackingList", debitItemOfEmployeeDTO));
        }

        public ActionResult ChangeFilter(int materialCode)
        {
            Dorlevel.HR.DTO.Debit.DebitMaterialInstanceDTO remark = new Dorlevel.HR.DTO.Debit.DebitMaterialInstanceDTO();
            remark.MaterialCode = materialCode;
            remark.Material = DebitMaterial.GetDebitMaterialWithFeatures(materialCode);
            return PartialView("Filter", remark);
        }

        /// <summary>
        /// Same model as ChangeFilter, but returns the rendered markup as a string instead of an
        /// ActionResult.
        /// </summary>
        public string ChangeFilterAsString(int materialCode)
        {
            Dorlevel.HR.DTO.Debit.DebitMaterialInstanceDTO remark = new Dorlevel.HR.DTO.Debit.DebitMaterialInstanceDTO();
            remark.MaterialCode = materialCode;
            remark.Material = DebitMaterial.GetDebitMaterialWithFeatures(materialCode);
            return RenderPartialViewToString("Filter", remark);

        }

        protected string RenderPartialViewToString(string viewName, object model)
        {
            // An empty view name falls back to the current action's name.
            if (string.IsNullOrEmpty(viewName))
                viewName = ControllerContext.RouteData.GetRequiredString("action");

            // The model goes into this controller's ViewData because the view context below is
            // built from it.
            ViewData.Model = model;

            using (StringWriter sw = new StringWriter())
            {
                ViewEngineResult viewResult = ViewEngines.Engines.FindPartialView(ControllerContext, viewName);
                ViewContext viewContext = new ViewContext(ControllerContext, viewResult.View, ViewData, TempData, sw);
                viewResult.View.Render(viewContext, sw);

                return sw.GetStringBuilder().ToString();
            }
        }

    }
}
