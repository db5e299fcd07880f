using System;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.UI.Telerik;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Persistence.SqlObjects;
using Dorlevel.Framework.Web.DAO.Filters;
using Dorlevel.Framework.Resource;


namespace Dorlevel.Common.Controllers
{
    public class IdCodeNameController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Set before SearchUrl below, which builds its action link from this value.
            this.ViewBag.Controller = "../Common/IdCodeName";
            // Url is only available once base.Initialize has run, so this must stay after it.
            this.ViewBag.SearchUrl = this.Url.Action("Search", this.ViewBag.Controller);
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.IdCodeNamePageTitle);
            }
        }

        /// <summary>
        /// Creates a DTO proxy of the concrete entity type registered for the catalog key.
        /// Type.GetType resolves FullEntityName only if it is assembly-qualified or lives in the
        /// calling assembly or mscorlib. The cast requires the proxy to derive from
        /// IdCodeNameEntity.
        /// </summary>
        private IdCodeNameEntity GetProxyEntityObject(string catalogKey)
        {
            var ld = CatalogRepository.LookUp.Get(catalogKey);
            var entity = (IdCodeNameEntity)DTOProxyManager.CreateDTOProxy(System.Type.GetType(ld.FullEntityName));
            return entity;
        }

        private IdCodeNameEntity GetEntityObject(string catalogKey)
        {
            var ld = CatalogRepository.LookUp.Get(catalogKey);
            var entity = (IdCodeNameEntity)DTOProxyManager.CreateDTOProxy(System.Type.GetType(ld.FullEntityName));
            return entity;
        }

        private LookUpDefinition GetLookUpDefinition(string catalogKey)
        {
            var ld = CatalogRepository.LookUp.Get(catalogKey);
            return ld;
        }

        private void SetCatalogKey(string catalogKey)
        {
            ViewBag.CatalogKey = catalogKey;
        }

        public ActionResult Add(string catalogKey)
        {
            SetCatalogKey(catalogKey);
            return this.View();
        }

        [HttpPost]
        public ActionResult Add(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);

            // Model binding goes onto a proxy of the catalog's own type, so the save targets that
            // catalog's entity.
            IdCodeNameEntity entity = GetProxyEntityObject(catalogKey);
            this.TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);
                this.AddSuccessNotification();
            }
            // The view always receives a fresh, unbound entity, whether or not the save ran.
            return this.View(GetEntityObject(catalogKey));
        }

        public ActionResult CustomAdd(string catalogKey)
        {
            SetCatalogKey(catalogKey);
            return this.View("CustomAdd");
        }

        [HttpPost]
        public ActionResult CustomAdd(IdCodeNameEntity entity, string catalogKey)
        {
            SetCatalogKey(catalogKey);
            // Only Name is copied from the posted entity; every other field comes from the new
            // proxy of the catalog's type.
            var inputEntity = (IdCodeNameEntity)this.GetProxyEntityObject(catalogKey);
            inputEntity.Name = entity.Name;
            BaseDAO.Save(inputEntity);
            this.AddSuccessNotification();
            // Returns script that calls CustomAddCompleted in the page instead of rendering a
            // view.
            return this.JavaScript("CustomAddCompleted();");
        }

        public ActionResult Edit(string catalogKey, string code, string design)
        {
            SetCatalogKey(catalogKey);
            // Convert.ToInt32 turns a null code into 0 and throws FormatException on non-numeric
            // text.
            var entity = BaseDAO.Get(this.GetLookUpDefinition(catalogKey).EntityName, Convert.ToInt32(code));
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);

            var entity = GetProxyEntityObject(catalogKey);
            this.TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                this.AddSuccessNotification();
            }

            return this.View(entity);
        }

        public ActionResult Delete(string catalogKey, string code)
        {
            SetCatalogKey(catalogKey);

            var entity = GetEntityObject(catalogKey);
            // Only Code identifies the record here; Name gets a fixed placeholder rather than
            // being loaded.
            entity.Code = Convert.ToInt32(code);
            entity.Name = "-";

            return this.View(entity);
        }

        [HttpPost]
        public ActionResult Delete(string catalogKey, FormCollection collection)
        {
            SetCatalogKey(catalogKey);

            var entity = GetEntityObject(catalogKey);
            this.TryUpdateModel(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Delete(entity);
                this.AddSuccessNotification();
            }
            return this.View(entity);
        }

        public ActionResult List(string catalogKey)
        {
            SetCatalogKey(catalogKey);
            return GridView(new NGridData<IdCodeNameEntity>("GridCodeNameEntity") { PageSize = 15 });
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetList(string catalogKey, GridCommand command)
        {
            // Ordering is fixed to Code ascending; sorting requested by the grid command is not
            // passed on.
            var sorts = new System.Collections.Generic.List<SortDescriptor>() { new SortDescriptor() { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };

            var entityType = GetLookUpDefinition(catalogKey).EntityName;
            var result = CommonDAO.GetEntitiesByFilter(entityType, command.FilterDescriptors, command.Page, command.PageSize, sorts);
            return GridViewModel(new NGridData<IdCodeNameEntity>("GridCodeNameEntity", result));
        }

        public ActionResult Search(string catalogKey, string keyword)
        {
            return this.View();
        }

        public ActionResult LookUp(string catalogKey, string componentType, string clientId, int designType = 0)
        {
            SetCatalogKey(catalogKey);

            ViewBag.DesignType = designType;
            return GridView(new NGridData<IdCodeNameEntity>("GridLookUp") { PageSize = 10 });
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUp(string catalogKey, string keyword, GridCommand command)
        {
            var sorts = new System.Collections.Generic.List<SortDescriptor>() { new SortDescriptor() { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            // Without a keyword only the grid's own filters apply; otherwise Name must match it
            // case-insensitively.
            if (keyword.Assigned())
            {
                command.FilterDescriptors.Add(new IsInsensitiveLikeFilterDescriptor("Name") { Value = keyword });
            }

            var entityType = GetLookUpDefinition(catalogKey).EntityName;
            var result = CommonDAO.GetEntitiesByFilter(entityType, command.FilterDescriptors, command.Page, command.PageSize, sorts);
            return GridViewModel(new NGridData<IdCodeNameEntity>("GridLookUp", result));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCustomLookUp(string catalogKey, string keyword, GridCommand command, int designType = 0)
        {
            var sorts = new System.Collections.Generic.List<SortDescriptor>() { new SortDescriptor() { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            if (keyword.Assigned())
            {
                command.FilterDescriptors.Add(new IsInsensitiveLikeFilterDescriptor("Name") { Value = keyword });
            }
            // A designType of 0 or less adds no DesignType filter, so entries of every design are
            // listed.
            if (designType > 0)
            {
                command.FilterDescriptors.Add(new FilterDescriptor("DesignType", FilterOperator.IsEqualTo, designType));
            }


            var entityType = GetLookUpDefinition(catalogKey).EntityName;
            var result = CommonDAO.GetEntitiesByFilter(entityType, command.FilterDescriptors, command.Page, command.PageSize, sorts);


            return GridViewModel(new NGridData<IdCodeNameEntity>("GridLookUp", result));
        }

    }
}
