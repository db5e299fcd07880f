/*
 * Builds the Autofac container for the MVC site and sets it as the application's dependency
 * resolver. Configure registers the search engine's Lucene services, repositories, business
 * classes, FluentValidation validators, semantic UI dependencies and controllers, then builds the
 * container. If building fails with a type-load error, the loader messages are written to a text
 * file, the exception goes no further and the resolver is left unchanged. The search engine's
 * analyzer, index directory and both of its business classes are single instances for the whole
 * site.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Compilation;
using System.Web.Mvc;
using Autofac;
using Autofac.Integration.Mvc;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.Framework.Common.Interface;
using Dorlevel.Framework.Common.Messages.Manager;
using Dorlevel.Framework.Common.Messages.Template.Concrete;
using Dorlevel.Framework.Entity.UI;
using Dorlevel.Framework.Entity.Identity;
using Dorlevel.Framework.Entity.QueryObject;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Specification.Common;
using Dorlevel.HR.Lib.Configuration;
using Dorlevel.Infrastructure.Web.Client.Utility;
using Dorlevel.Infrastructure.Web.Client.Utility.Notification;
using System.Reflection;

using Autofac.Features;
using FluentValidation;
using FluentValidation.Mvc;
using Lucene.Net;
using Lucene.Net.Analysis.Standard;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.SearchEngine;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using UIBoilerplate.Semantic;
using Dorlevel.Framework.Common.Messages.Template;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Specification;
using Dorlevel.HR.Lib.Logging;

namespace Dorlevel.HR.Web.Mvc
{
    public static class IocBootstrapper
    {
        #region it is public

        public static void Configure()
        {
            SetAutofacContainer();
        }

        #endregion it is public

        #region private

        /// <summary>
        /// Registrations happen in a fixed sequence before Build; nothing can be registered once
        /// the container is built.
        /// </summary>
        private static void SetAutofacContainer() //Container 
        {
            var builder = new ContainerBuilder();

            RegisterAllInterfaces(builder);
            RegisterValidators(builder);
            HRSemanticUIDependency.Register(builder);

            builder.RegisterControllers(GetControllerAssemblies().ToArray());


            try
            {
                // Only ReflectionTypeLoadException is caught here; any other error from Build
                // passes up to the caller of Configure.
                var container = builder.Build();
                DependencyResolver.SetResolver(new AutofacDependencyResolver(container));

            }
            catch (ReflectionTypeLoadException ReflectionEx)
            {
                StringBuilder StrBuilder = new StringBuilder();

                // Each loader exception contributes its message, then its fusion log if it is a
                // missing-file error with a non-empty log, followed by a blank line.
                foreach (var item in ReflectionEx.LoaderExceptions)
                {
                    StrBuilder.AppendLine(item.Message);
                    if (item is System.IO.FileNotFoundException)
                    {
                        var fnfe = item as System.IO.FileNotFoundException;
                        if (!String.IsNullOrEmpty(fnfe.FusionLog))
                        {
                            StrBuilder.AppendLine("Fusion Log:");
                            StrBuilder.AppendLine(fnfe.FusionLog);
                        }
                    }
                    StrBuilder.AppendLine();
                }

                string ErrorCaused = StrBuilder.ToString();

                // WriteAllText replaces the file, so only the latest failure's details remain.
                System.IO.File.WriteAllText(@"C:\bootsrapper_log.txt", ErrorCaused);
            }
        }

        private static void RegisterValidators(ContainerBuilder builder)
        {
            // Every type in the validator assembly whose name ends in "Validator" is registered
            // under all its interfaces, one instance per lifetime scope, so a request reuses the
            // same validator.
            builder.RegisterAssemblyTypes(typeof(global::HR.Validator.Geographical.CountryDtoValidator).Assembly)
                .Where(t => t.Name.EndsWith("Validator")).AsImplementedInterfaces().InstancePerLifetimeScope();

            // This lets MVC model validation pull FluentValidation rules through the factory
            // registered below.
            builder.RegisterType<FluentValidationModelValidatorProvider>().As<ModelValidatorProvider>();

            // One factory serves the whole site; it obtains the validators from the container.
            builder.RegisterType<AutofacValidatorFactory>().As<IValidatorFactory>().SingleInstance();
        }

        private static IEnumerable<Assembly> GetControllerAssemblies()
        {
            // An assembly is kept if its full name contains either module name, or if it is the
            // one holding UnitController even though its name may match neither.
            var assemblies = BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .Where(a => a.FullName.Contains("Dorlevel.HR.Common") || a.FullName.Contains("Dorlevel.HR.Recruit")
                    || a == typeof(global::Dorlevel.HR.Common.Controllers.UnitController).Assembly); // one library holds the modules' controllers here

            return assemblies;
        }

        private static void RegisterAllInterfaces(ContainerBuilder builder)
        {
            //Search Engine
            SearchEngineConfiguration configuration = HR.Lib.SearchEngine.SearchEngineConfiguration.Settings;

            // The configured index language picks the analyzer; any language other than Turkish
            // gets the standard analyzer.
            if (configuration.IndexLanguage == HR.DTO.SearchEngine.DocumentSearchIndexLanguageEnum.Turkish)
            {
                // the analyzer made with the version only (its own stop words): the container would otherwise find two constructors
                // it can fill (the version and an empty params array or set of stop words) and take neither
                builder.RegisterType<Dorlevel.HR.Business.SearchEngine.Analyze.TurkishAnalyzer>()
                    .UsingConstructor(typeof(global::Lucene.Net.Util.LuceneVersion))
                    .As<global::Lucene.Net.Analysis.Analyzer>()
                    .WithParameter("matchVersion", global::Lucene.Net.Util.LuceneVersion.LUCENE_30)
                    .SingleInstance();
            }
            else
            {
                // Autofac matches the named parameter "matchVersion" to the constructor argument,
                // so the standard analyzer is built for Lucene 3.0.
                builder.RegisterType<StandardAnalyzer>()
                    .As<global::Lucene.Net.Analysis.Analyzer>()
                    .WithParameter("matchVersion", global::Lucene.Net.Util.LuceneVersion.LUCENE_30)
                    .SingleInstance();
            }

            // The lambda runs on the first resolve only, opening the index folder from the search
            // engine settings; every later request shares that directory.
            builder.Register(d => global::Lucene.Net.Store.FSDirectory.Open(new System.IO.DirectoryInfo(configuration.IndexFolderDirectoryPath)))
                .As<global::Lucene.Net.Store.Directory>()
                .SingleInstance();

            // Both are single instances with property injection, so their settable properties are
            // filled from the container once, when they are first created.
            builder.RegisterType<IndexingBusiness>().As<IIndexingBusiness>().SingleInstance().PropertiesAutowired();
            builder.RegisterType<SearchEngineBusiness>().As<ISearchEngineBusiness>().SingleInstance().PropertiesAutowired();

            //Repository Registirations
            builder.RegisterGeneric(typeof(global::Dorlevel.HR.DataAccess.Repository.CodeRepository<>)).As(typeof(global::Dorlevel.HR.DataAccess.Repository.ICodeRepository<>)).InstancePerDependency();
            // Open generic repositories: any closed type, such as IRepository of a given entity
            // and key, resolves to a fresh repository on every request for it.
            builder.RegisterGeneric(typeof(global::Dorlevel.HR.DataAccess.Repository.Repository<,>)).As(typeof(global::Dorlevel.HR.DataAccess.Repository.IRepository<,>)).InstancePerDependency();
            builder.RegisterGeneric(typeof(global::Dorlevel.HR.DataAccess.Repository.Repository<>)).As(typeof(global::Dorlevel.HR.DataAccess.Repository.IRepository<>)).InstancePerDependency();
            builder.RegisterGeneric(typeof(global::Dorlevel.HR.DataAccess.Repository.MultiLanguageRepository<,>)).As(typeof(global::Dorlevel.HR.DataAccess.Repository.IMultiLanguageRepository<,>)).InstancePerDependency();

            //Repository Registrations
            builder.Register(c => new global::Dorlevel.HR.DataAccess.Employee.EmployeeRepository()).As<global::Dorlevel.HR.DataAccess.Employee.IEmployeeRepository>().InstancePerDependency();
            // These repositories are built by their parameterless constructors, a new object on
            // each resolve.
            builder.Register(c => new global::Dorlevel.HR.DataAccess.Recruit.ResumeRepository()).As<global::Dorlevel.HR.DataAccess.Recruit.IResumeRepository>().InstancePerDependency();
            builder.Register(c => new global::Dorlevel.HR.DataAccess.Criteria.PositionProfileTemplateRepository()).As<global::Dorlevel.HR.DataAccess.Criteria.IPositionProfileTemplateRepository>().InstancePerDependency();




            // the search engine's businesses stay as registered above, one for the site (the index's writer holds the index's lock): here
            // one library holds them too, and its scan would register them again, a new one for each request (Lock obtain timed out)
            builder.RegisterAssemblyTypes(Assembly.GetAssembly(typeof(GeneralMapper)), Assembly.GetAssembly(typeof(IBusiness)))
                                                                           .Where(t => t != typeof(SearchEngineBusiness) && t != typeof(IndexingBusiness))
                                                                           .AsImplementedInterfaces();
        }

        /// <summary>
        /// A private check that the search services can be resolved from the current resolver.
        /// </summary>
        private interface ITestInjection
        {
            void Test();
        }

        private class TestInjection : ITestInjection
        {
            private ISearchEngineBusiness SearchEngine { get; set; }

            /// <summary>
            /// Resolves the search, indexing, directory and analyzer services one after another, so
            /// an unresolvable one throws first.
            /// </summary>
            public void Test()
            {
                var search1 = DependencyResolver.Current.GetService<ISearchEngineBusiness>();
                var index = DependencyResolver.Current.GetService<IIndexingBusiness>();
                var c1 = DependencyResolver.Current.GetService<global::Lucene.Net.Store.Directory>();
                var c2 = DependencyResolver.Current.GetService<global::Lucene.Net.Analysis.Analyzer>();

                // Throws if nothing has set the SearchEngine property, which only property
                // injection into this class would do.
                if (SearchEngine == null)
                {
                    throw new Exception("not working");
                }
            }
        }

        #endregion
    }
}
