using System;
using System.Collections.Generic;
using System.Web.Routing;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Web
{
    /// <summary>
    /// A look-up (autocomplete, look-up window, drop-down) registered under a catalog key in CatalogRepository.LookUp:
    /// the entity it lists, the provider that reads it, and the controller actions the editor templates call.
    /// </summary>
    public class LookUpDefinition
    {
        public LookUpDefinition()
        {
            RouteDictionary = new RouteValueDictionary();
            LookUpRouteDictionary = new RouteValueDictionary();
        }

        public string CatalogKey { get; set; }

        public string LookUpTitle { get; set; }

        public string ProviderType { get; set; }

        public bool UseSelectionDataCache { get; set; }

        public NEntity Instance { get; set; }

        public Type Type { get; set; }

        public string EntityName { get; set; }

        public string FullEntityName { get; set; }

        public bool NotAdd { get; set; }

        public bool Edit { get; set; }

        public string ParentFieldName { get; set; }

        public bool CodeIsInteger { get; set; }

        public string AutoCompleteController { get; set; }

        public string AutoCompleteAction { get; set; }

        public RouteValueDictionary RouteDictionary { get; set; }

        public string LookUpController { get; set; }

        public string LookUpAction { get; set; }

        public RouteValueDictionary LookUpRouteDictionary { get; set; }

        public string CustomEditController { get; set; }

        public string CustomEditAction { get; set; }

        public string SummaryAction { get; set; }

        public string SummaryTitle { get; set; }

        public string SummaryPkParamName { get; set; }

        public RouteValueDictionary SummaryRouteDictionary { get; set; }

        public string ReturnColumns { get; set; }

        public string DataTextField { get; set; }

        public string DataValueField { get; set; }

        public string CustomReturnDescription { get; set; }

        public List<string> ColumnsCreatingName { get; set; }
    }
}
