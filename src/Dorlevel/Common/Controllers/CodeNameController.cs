using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.EntityDefinitions;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.Common.Controllers
{
    /// <summary>
    /// Generic code/name catalog screens. Every action takes a catalogKey, and
    /// CatalogRepository.LookUp resolves it to the entity type the action works on.
    /// </summary>
    public class CodeNameController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);


            ViewBag.Controller = "../Common/CodeName";
            ViewBag.SearchUrl = Url.Action("Search", ViewBag.Controller);
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.TANIMLAR);
            }
        }
        /// <summary>
        /// Builds the instance through DTOProxyManager from the lookup's FullEntityName. Add,
        /// CustomAdd and Edit bind posted values onto this instance and save it.
        /// </summary>
        private CodeNameEntity GetProxyEntityObject(string catalogKey)
        {
            LookUpDefinition lookup = CatalogRepository.LookUp.Get(catalogKey);
            CodeNameEntity t = (CodeNameEntity)DTOProxyManager.CreateDTOProxy(Type.GetType(lookup.FullEntityName));

            return t;
        }

        /// <summary>
        /// Builds a plain instance of the same type with Activator. It is used only for redisplay
        /// and for Delete.
        /// </summary>
        private CodeNameEntity GetEntityObject(string catalogKey)
        {
            LookUpDefinition lookup = CatalogRepository.LookUp.Get(catalogKey);
            CodeNameEntity t = (CodeNameEntity)Activator.CreateInstance(Type.GetType(lookup.FullEntityName));

            return t;
        }

        private LookUpDefinition GetLookUpDefinition(string catalogKey)
        {
            return CatalogRepository.LookUp.Get(catalogKey);
        }

        private void SetCatalogKey(string catalogKey)
        {
            ViewBag.CatalogKey = catalogKey;
        }

        public ActionResult Add(string catalogKey)
        {
            SetCatalogKey(catalogKey);

            return View();
        }

        [HttpPost]
        public ActionResult Add(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);

            CodeNameEntity entity = GetProxyEntityObject(catalogKey);
            // Binding failures go into ModelState instead of throwing, so the IsValid check below
            // decides whether anything is saved.
            TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);

                AddSuccessNotification();
            }

            // Always renders a fresh empty instance. MVC helpers read posted values from
            // ModelState first, so the user's input still shows when validation fails.
            return View(GetEntityObject(catalogKey));
        }

        public ActionResult CustomAdd(string catalogKey)
        {
            SetCatalogKey(catalogKey);

            return View("CustomAdd");
        }

        [HttpPost]
        public ActionResult CustomAdd(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);

            CodeNameEntity entity = GetProxyEntityObject(catalogKey);
            TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);

                AddSuccessNotification();

                // On success the client gets a script instead of a view, so the calling page must
                // define CustomAddCompleted().
                return JavaScript("CustomAddCompleted();");
            }

            return View("CustomAdd", GetEntityObject(catalogKey));
        }

        public ActionResult Edit(string catalogKey, string code)
        {
            SetCatalogKey(catalogKey);

            LookUpDefinition lookup = GetLookUpDefinition(catalogKey);
            object entity = BaseDAO.Get(lookup.EntityName, code);

            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);

            CodeNameEntity entity = GetProxyEntityObject(catalogKey);

            TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);

                AddSuccessNotification();
            }

            return View(entity);
        }

        public ActionResult Delete(string catalogKey, string code)
        {
            SetCatalogKey(catalogKey);

            CodeNameEntity entity = GetEntityObject(catalogKey);

            entity.Code = code;
            // Only Code comes from the request. Name gets a fixed placeholder value.
            entity.Name = "-";
            return View(entity);
        }

        [HttpPost]
        public ActionResult Delete(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);
            CodeNameEntity entity = GetEntityObject(catalogKey);

            TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Delete(entity);

                AddSuccessNotification();
            }

            return View(entity);
        }

        public ActionResult List(string catalogKey)
        {
            SetCatalogKey(catalogKey);

            // The grid name must match the one _GetList returns, or the data binds to a different
            // grid.
            return GridView(new NGridData<CodeNameEntity>("GridCodeNameEntity") { PageSize = 15 });
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetList(string catalogKey, GridCommand command)
        {
            List<SortDescriptor> sortDescriptors = new List<SortDescriptor>();

            // Rows are always sorted by Code ascending, and any sort sent by the grid is ignored.
            sortDescriptors.Add(new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Ascending });

            LookUpDefinition lookup = GetLookUpDefinition(catalogKey);

            PageOf data = CommonDAO.GetEntitiesByFilterAlias(lookup.EntityName, command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<CodeNameEntity>("GridCodeNameEntity", data));
        }

        public ActionResult Search(string catalogKey, string keyword)
        {
            return View();
        }

        public ActionResult LookUp(string catalogKey, string componentType,string clientId)
        {
            

            SetCatalogKey(catalogKey);

            // The page size is 10 here and 15 on the List grid.
            return GridView(new NGridData<CodeNameEntity>("GridLookUp") { PageSize = 10 });
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUp(string catalogKey, string keyword, GridCommand command)
        {
            List<SortDescriptor> sortDescriptors = new List<SortDescriptor>();

            sortDescriptors.Add(new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Ascending });

            // The keyword matches when either Code or Name contains it. The OR group is added next
            // to any filters the grid sent.
            if (keyword.Assigned())
            {
                CompositeFilterDescriptor compositeFilterDescriptor = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };

                compositeFilterDescriptor.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));

                compositeFilterDescriptor.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));

                command.FilterDescriptors.Add(compositeFilterDescriptor);
            }

            LookUpDefinition lookup = GetLookUpDefinition(catalogKey);

            Type type = Type.GetType(lookup.FullEntityName);

            // For IHRDTO types, the query runs against the matching Entity type, whose name comes
            // from the DTO name.
            if (typeof(IHRDTO).IsAssignableFrom(type))
            {
                // Replace changes every "DTO" in the full name, including namespace segments. If
                // no type resolves, type is null and FullName below throws.
                type = Type.GetType(lookup.FullEntityName.Replace("DTO", "Entity"));
            }

            string entityName = type.FullName;

            PageOf data = CommonDAO.GetEntitiesByFilterAlias(entityName, command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<CodeNameEntity>("GridLookUp", data));
        }
    }
}
