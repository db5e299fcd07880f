using System;
using System.Collections.Generic;
using System.Web;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Types.Const;
using System.Web.Routing;

namespace Dorlevel.Framework.Web
{
    /// <summary>
    /// Holds the single lookup and page-link repositories. Both are created once in the static
    /// constructor.
    /// </summary>
    public static class CatalogRepository
    {
        /// <summary>
        /// Added to a lookup's route values only when branch filtering is enabled. It is removed
        /// before each registration.
        /// </summary>
        public const String EnableBranchFilterQueryStringKey = "_enableBranchFilter";
        public const String IsAutocompleterQueryStringKey = "_autocompleteRequest";

        #region constructor

        public static PageLinkRepository PageLink { get; private set; }
        public static LookUpRepository LookUp { get; private set; }

        static CatalogRepository()
        {
            PageLink = new PageLinkRepository();
            LookUp = new LookUpRepository();
        }

        #endregion
    }

    public class LookUpRepository
    {
        internal LookUpRepository()
        {
        }

        /// <summary>
        /// Static, so every LookUpRepository instance shares the same entries.
        /// </summary>
        private static readonly Dictionary<String, LookUpDefinition> _repository = new Dictionary<String, LookUpDefinition>();

        /// <summary>
        /// The first definition for a key wins, and later ones with the same key are silently
        /// ignored. A null key throws from ContainsKey.
        /// </summary>
        public void Register(LookUpDefinition lookup)
        {
            if (!_repository.ContainsKey(lookup.CatalogKey))
                _repository.Add(lookup.CatalogKey, lookup);
        }

        public LookUpDefinition Get(String catalogKey)
        {
            // An unassigned or unknown key returns null instead of throwing.
            if (!catalogKey.Assigned() || !_repository.ContainsKey(catalogKey))
                return null;
            return _repository[catalogKey];
        }

        /// <summary>
        /// Matches by substring, so a type "A.Order" also matches a definition for "A.OrderLine".
        /// The first hit in Dictionary enumeration order is returned, and that order is not
        /// guaranteed.
        /// </summary>
        public LookUpDefinition GetByEntity(Type type)
        {
            foreach (var lookUpDefinition in _repository.Values)
            {
                if (lookUpDefinition.FullEntityName.IndexOf(type.FullName) != -1)
                {
                    return lookUpDefinition;
                }
            }

            return null;
        }

        /// <summary>
        /// T must have a public parameterless constructor and be castable to NEntity, or the
        /// initializer throws. Optional arguments are applied only when assigned, so unassigned
        /// ones leave the definition's own values.
        /// </summary>
        public void Register<T>(string catalogKey, string lookUpTitle, String providerType = null, String autoCompleteController = null, String autoCompleteAction = null, String lookUpController = null, String lookUpAction = null, RouteValueDictionary routeDictionary = null, Boolean notAdd = false, string parentFieldName = null, string dataTextField = null, Boolean enableBranchFilter = false, string customReturnDescription = null)
        {
            LookUpDefinition definition = new LookUpDefinition()
            {
                CatalogKey = catalogKey,
                LookUpTitle = lookUpTitle,
                UseSelectionDataCache = false,
                ProviderType = "Dorlevel.ERP.DataAccess.Common.CommonDAO,Dorlevel.ERP.DataAccess",
                Instance = (NEntity)Activator.CreateInstance(typeof(T)),
                Type = typeof(T),
                FullEntityName = typeof(T).FullName,
                EntityName = typeof(T).Name,
                NotAdd = notAdd,
                ParentFieldName = parentFieldName
            };

            if (providerType.Assigned())
            {
                definition.ProviderType = providerType;
            }
            if (autoCompleteController.Assigned())
            {
                definition.AutoCompleteController = autoCompleteController;
            }
            if (autoCompleteAction.Assigned())
            {
                definition.AutoCompleteAction = autoCompleteAction;
            }
            if (routeDictionary.Assigned())
            {
                definition.RouteDictionary = routeDictionary;
            }
            if (lookUpController.Assigned())
            {
                definition.LookUpController = lookUpController;
            }
            if (lookUpAction.Assigned())
            {
                definition.LookUpAction = lookUpAction;
            }
            // RouteDictionary and LookUpRouteDictionary end up as the same caller-supplied
            // instance. The branch-filter change below is visible through both, and also in the
            // caller's dictionary.
            if (routeDictionary.Assigned())
            {
                definition.LookUpRouteDictionary = routeDictionary;
            }
            if (dataTextField.Assigned())
            {
                definition.DataTextField = dataTextField;
            }
            if (customReturnDescription.Assigned())
            {
                definition.CustomReturnDescription = customReturnDescription;
            }
            // Removing first keeps Add from throwing when the key is already present. It also
            // clears a stale flag when filtering is off.
            definition.RouteDictionary.Remove(CatalogRepository.EnableBranchFilterQueryStringKey);
            if (enableBranchFilter)
            {
                definition.RouteDictionary.Add(CatalogRepository.EnableBranchFilterQueryStringKey, enableBranchFilter);
            }

            // A definition is built and an instance created even when the key already exists.
            // Register then keeps the older definition.
            Register(definition);
        }

        /// <summary>
        /// A null providerType falls back to the default provider. An empty string is kept, because
        /// "??" only tests for null.
        /// </summary>
        public void RegisterCustomAutoComplete<T>(string catalogKey, string lookUpTitle, String autoCompleteController, String autoCompleteAction, Boolean notAdd = false, RouteValueDictionary routeDictionary = null, List<String> columnsCreatingName = null, string dataTextField = null, String providerType = null, Boolean useSelectionDataCache = false, string customReturnDescription = null)
        {
            LookUpDefinition definition = new LookUpDefinition()
            {
                CatalogKey = catalogKey,
                LookUpTitle = lookUpTitle,
                AutoCompleteController = autoCompleteController,
                AutoCompleteAction = autoCompleteAction,
                UseSelectionDataCache = useSelectionDataCache,
                ProviderType = providerType ?? "Dorlevel.ERP.DataAccess.Common.CommonDAO,Dorlevel.ERP.DataAccess",
                Instance = (NEntity)Activator.CreateInstance(typeof(T)),
                Type = typeof(T),
                EntityName = typeof(T).Name,
                FullEntityName = typeof(T).FullName,
                NotAdd = notAdd
            };

            if (routeDictionary.Assigned())
                definition.RouteDictionary = routeDictionary;

            if (columnsCreatingName.Assigned())
            {
                definition.ColumnsCreatingName = columnsCreatingName;
            }

            if (dataTextField.Assigned())
            {
                definition.DataTextField = dataTextField;
            }
            if (customReturnDescription.Assigned())
            {
                definition.CustomReturnDescription = customReturnDescription;
            }

            Register(definition);
        }

        public void RegisterCustomLookup<T>(string catalogKey, string lookUpTitle, String lookupController, String lookupAction)
        {
            LookUpDefinition definition = new LookUpDefinition()
            {
                CatalogKey = catalogKey,
                LookUpTitle = lookUpTitle,
                LookUpController = lookupController,
                LookUpAction = lookupAction,
                UseSelectionDataCache = false,
                ProviderType = "Dorlevel.ERP.DataAccess.Common.CommonDAO,Dorlevel.ERP.DataAccess",
                Instance = (NEntity)Activator.CreateInstance(typeof(T)),
                Type = typeof(T),
                EntityName = typeof(T).Name,
                FullEntityName = typeof(T).FullName
            };

            Register(definition);
        }
    }

    public class PageLinkRepository
    {
        internal PageLinkRepository()
        {

        }

        /// <summary>
        /// Static, so every PageLinkRepository instance shares the same entries.
        /// </summary>
        private static readonly Dictionary<String, PageLinkDefinition> _linkRepository = new Dictionary<String, PageLinkDefinition>();

        /// <summary>
        /// Unlike lookups, a duplicate key throws ArgumentException here instead of being ignored.
        /// </summary>
        public void Register(PageLinkDefinition lookup)
        {
            _linkRepository.Add(lookup.CatalogKey, lookup);
        }

        public PageLinkDefinition Get(String catalogKey)
        {
            if (!catalogKey.Assigned() || !_linkRepository.ContainsKey(catalogKey))
                return null;

            return _linkRepository[catalogKey];
        }
    }


   
    public class Catalogs
    {
        #region Catalogs

        #region controllers
        public class Controller
        {
            #region Common

            public class Common
            {
                public const String CommonCtrl = "../Common/Common";
                public const String CodeName = "../Common/CodeName";
                public const String Country = "../Common/Country";
                public const String IdCodeName = "../Common/IdCodeName";
                public const String Currency = "../Common/Currency";
            }

            #endregion
            public class Reporting
            {
                public const String Design = "../Reporting/Design";
                public const String Print = "../Reporting/Print";
            }


        }

        #endregion

        #region LookUp

        public class LookUp
        {
            #region Reporting
            public class Reporting
            {
                public const String Views = "Views";
                public const String Reports = "Reports";
            }
            #endregion
        }

        #endregion

        #region Link

        public class Link
        {
            #region Common

            public class Common
            {
                #region Parameters
                public class Parameters
                {
                    public const String Default = "id";
                }
                #endregion

            }
            #endregion

        }

        #endregion   

        #endregion
    }
}
