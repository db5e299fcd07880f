/*
 * Application class for the HR web site. It plugs HR versions of the model binder, metadata
 * provider and error handler into NMvcApplication and configures data access, SSO, bundles and
 * search at start-up. The two HRWebConfiguration flags choose which setup runs, using the same ids
 * 22 and 20 that NHrController.GetAppId returns. At runtime it enables an account filter on each
 * new persister for the signed-in user and fills UpdatedBy on proxy updates. It also runs the base
 * post-request step only for requests with the NetSession cookie and decides which Elmah errors
 * are dismissed.
 */
using Autofac;
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using Elmah;
using DorlevelWebApp.PerformanceMonitoring;
using UIBoilerplate.DataTables;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Interface;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Extensions;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.Framework.SsoService.SsoWeb.Extension;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.Framework.Web.Logging.Factory;
using Dorlevel.Framework.Web.Menu;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Account;
using Dorlevel.Framework.Web.Security.SSO;
using Dorlevel.Framework.Web.Warnings;
using Dorlevel.HR.AJM;
using System.Security;
using UIBoilerplate.Semantic;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.Lib.SearchEngine;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.DTOAttribute;
using Dorlevel.HR.Web.LookUp;
using Dorlevel.Infrastructure.Web.Client.Common;
using Dorlevel.Reporting.Web.Controllers;
using Dorlevel.Framework.Entity.Filter;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.DataAccess.Persister;
using DorlevelRegistry = Dorlevel.Framework.Utils.NToolkit.DorlevelRegistry;

namespace Dorlevel.HR.Web.Mvc
{
    public class NHrApplication : NMvcApplication
    {
        protected override void RegisterGlobalFilters()
        {
            base.RegisterGlobalFilters();

            // HtmlDecodeFilterAttribute is registered only when Latin-1 conversion is off; with it
            // on, HrProxyModelBinder converts strings instead.
            if (!NWebConfiguration.UseLatin1Conversion)
            {
                GlobalFilters.Filters.Add(new Attribute.HtmlDecodeFilterAttribute());
            }
        }

        protected override IModelBinder GetDefaultModelBinder()
        {
            return new Dorlevel.HR.Web.Mvc.HrProxyModelBinder();
        }

        protected override ModelMetadataProvider GetDefaultModelMetadataProvider()
        {
            return new NHrMetadataProvider();
        }

        protected override void ConfigureDAL()
        {
            // With this flag, database credentials come from DorlevelRegistry for the HR package.
            // With the other flag the base configuration runs, and with neither no DAL
            // configuration is done here.
            if (HRWebConfiguration.IsDorlevel)
            {
                string dbUser = DorlevelRegistry.GetDBUserName(DorlevelPackage.HR, DorlevelPackageVersion.Ent);
                string dbPass = DorlevelRegistry.GetDBPassword(DorlevelPackage.HR, dbUser, DorlevelPackageVersion.Ent);

                NDALConfigurator.Configure(new DALSettings { DefaultPassword = dbPass, DefaultUserName = dbUser });
                return;
            }
            else if (HRWebConfiguration.IsLogo)
            {
                base.ConfigureDAL();
            }
        }

        protected override void OnApplicationStarted()
        {
            //Configuration initialize
            NHrParameterConfigurator.Initialize();

            //initialize module labels
            InitializeModuleResources();

            // Reporting Dll referenceları için assemblyler alınıyor..
            AddViewAssembly(typeof(DesignController).Assembly, null);

            HRLookUpConfigurator.Initialize();

            // the framework's validation attributes (NRequired, NStringLength, ...) of the models reach MVC's validation as data annotations
            System.ComponentModel.TypeDescriptor.AddProvider(new HRDTOTypeDescriptionProvider(System.ComponentModel.TypeDescriptor.GetProvider(typeof(object))), typeof(object));

            // Both handlers stay subscribed for the life of the application and run on every
            // persister creation and proxy update.
            NPersister.OnPersisterCreated += NPersister_OnPersisterCreated;

            Dorlevel.Framework.Core.Proxy.DTOProxy.DTOProxyHelper.OnPrepareUpdateCommandEventHandler += new Framework.Core.Proxy.DTOProxy.OnPrepareUpdateCommandHandler(DTOProxyHelper_OnPrepareUpdateCommandEventHandler);

            IocBootstrapper.Configure();
            AssemblyModelBinderRegistry.Register();

            DataTablesConfiguration.RegisterDataTables();

            RebuildDocumentIndexesIfEnabled();
        }

        private static void DTOProxyHelper_OnPrepareUpdateCommandEventHandler(Framework.Core.Proxy.DTOProxy.ProxyUpdateEventArgs args)
        {
            // Parameters is indexed in step with UpdatedFields: with fields Name and UpdatedBy,
            // Parameters[1] gets the signed-in user's name. Without an UpdatedBy field the index
            // is -1 and nothing changes.
            int idxUpdatedBy = args.UpdatedFields.FindIndex(a => a == "UpdatedBy");
            if (idxUpdatedBy >= 0)
            {
                args.Parameters[idxUpdatedBy].Value = LogonDetail.Current.UserInfo.UserName;
            }
        }

        protected override void NMvcApplication_PostRequestHandlerExecute(object sender, EventArgs e)
        {
            // Requests without the NetSession cookie skip the base post-request handling, like
            // NHrController.LogoutOnNextRequest.
            if (HttpContext.Current.Request.Cookies["NetSession"] != null)
            {
                base.NMvcApplication_PostRequestHandlerExecute(sender, e);
            }
        }

        private void InitializeModuleResources()
        {
            // Registers the LangCommon texts, which HrProxyModelBinder translates, under module id
            // 255.
            NLanguageResource.LanguageRepository.AddModuleResource(255, typeof(LangCommon));
        }

        private void NPersister_OnPersisterCreated(PersisterEventArgs args)
        {
            // Each persister created during an authenticated web request gets accountFilter
            // enabled with the user's account id. Outside a request, for users that are not
            // HRUserPEntity, or without an account id, no filter is set.
            if (HttpContext.Current.Assigned() && LogonDetail.Current.IsAuthenticated)
            {
                HRUserPEntity user = LogonDetail.Current.UserInfo as HRUserPEntity;

                if (user.Assigned() && user.AccountUserId.HasValue)
                {
                    args.Persister.EnableFilter("accountFilter").SetParameter("accountId", user.AccountUserId.Value);
                }
            }
        }

        protected override void OnApplicationStarting()
        {
            base.OnApplicationStarting();

            BundleConfig.RegisterBundles(BundleTable.Bundles);
            HRSemanticUIBundleConfig.RegisterBundles(BundleTable.Bundles);

            // NHrController.Initialize reads this language context to choose the thread culture.
            NLanguageResourceManager.SetLanguageContext(new Dorlevel.Common.Web.Context.WebLanguageContext());
            SsoConfigurator.Configure(new NSsoWebConfiguration()
            {
                SsoServiceAddr = NWebConfiguration.SsoServiceAddr,
                LoginUrl = NWebConfiguration.LoginUrl,
                SsoLoginAddress = NWebConfiguration.SsoLoginAddress,
                StaticDomainName = NWebConfiguration.StaticDomainName
            });

            // Each flag sets the SSO app configuration and DorlevelManager to the same id and sets
            // the validator's integration flag; if neither flag is set, none of this runs.
            if (HRWebConfiguration.IsDorlevel)
            {
                SsoConfigurator.SetAppConfiguration(22);

                DorlevelManager.Initialize(22, this);
                //vld set
                global::HR.Validator.ValidatorSettings.HasLogoIntegration = false;
            }
            else if (HRWebConfiguration.IsLogo)
            {
                SsoConfigurator.SetAppConfiguration(20);

                DorlevelManager.Initialize(20, this);
                //vld set
                global::HR.Validator.ValidatorSettings.HasLogoIntegration = true;
            }

            if (NWebConfiguration.DynamicFieldProvider.Assigned())
            {
                // The setting is "file,type", e.g. "Fields.dll,Ns.Provider" loads ~/bin/Fields.dll
                // and creates Ns.Provider. A value without a comma is ignored, and an object that
                // is not an IDynamicFieldMetaProvider is passed on as null.
                string[] providerInfo = NWebConfiguration.DynamicFieldProvider.Split(',');
                if (providerInfo.Length > 1)
                {
                    var providerAssembly = Assembly.LoadFrom(Server.MapPath("~/bin/" + providerInfo[0]));
                    var provider = providerAssembly.CreateInstance(providerInfo[1]);

                    DynamicFieldMetaFactory.SetProvider(provider as IDynamicFieldMetaProvider);
                }
            }
            FluentValidation.Mvc.FluentValidationModelValidatorProvider.Configure();
        }

        protected void RebuildDocumentIndexesIfEnabled()
        {
            var settings = SearchEngineConfiguration.Settings;
            // The index is rebuilt in the background at start-up only when search is enabled, an
            // index folder is set and start-up sync is on.
            if (settings.SearchIsEnabled
                && !string.IsNullOrWhiteSpace(settings.IndexFolderDirectoryPath)
                && SearchEngineConfiguration.Settings.SyncWithDbWhenProjectStarting)
            {
                DependencyResolver.Current.GetService<IIndexingBusiness>().RebuildIndexInBackground();
            }
        }

        protected void Application_End()
        {
            // The search engine service is disposed when the application ends; a null resolution
            // is tolerated.
            var searchEngineBusiness = DependencyResolver.Current.GetService<ISearchEngineBusiness>();
            searchEngineBusiness?.Dispose();
        }

        protected override IExceptionFilter GetDefaultErrorHandler()
        {
            return new NHrHandleErrorAttribute();
        }

        protected void Application_Error(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// An error is dismissed when the elmah/errorFilter section's assertion matches, when its
        /// message contains "The IControllerFactory" or "File does not", or when its base exception
        /// is a VerificationException. Without an HttpContext or without that section, nothing is
        /// filtered.
        /// </summary>
        private static bool IsFiltered(ExceptionFilterEventArgs e)
        {
            bool isFiltered = false;

            // Setup helper context for more complex filtering.
            HttpContext context = e.Context as HttpContext;
            if (context != null)
            {
                var config = context.GetSection("elmah/errorFilter")
                                as ErrorFilterConfiguration;

                if (config == null) return false;
                var assertionHelperContext = new ErrorFilterModule.AssertionHelperContext(
                    e.Exception, System.Web.HttpContext.Current);
                isFiltered = config.Assertion.Test(assertionHelperContext);

                if (isFiltered == false)
                {
                    isFiltered = e.Exception.Message.Contains("The IControllerFactory");
                }
                if (isFiltered == false)
                {
                    isFiltered = e.Exception.Message.Contains("File does not");
                }
                if (isFiltered == false)
                {
                    isFiltered = e.Exception.GetBaseException() is System.Security.VerificationException;
                }
            }

            return isFiltered;
        }

        /// <summary>
        /// The name follows the ModuleName_EventName pattern ASP.NET uses to bind module events to
        /// the application class; the log and mail handlers apply the same IsFiltered rule.
        /// </summary>
        private void ErrorLog_Filtering(object sender, ExceptionFilterEventArgs e)
        {
            if (IsFiltered(e))
                e.Dismiss();
        }

        private void ErrorMail_Filtering(object sender, ExceptionFilterEventArgs e)
        {
            if (IsFiltered(e))
                e.Dismiss();
        }

        private void Filter(ExceptionFilterEventArgs e)
        {
            if (IsFiltered(e))
                e.Dismiss();
        }
    }
}
