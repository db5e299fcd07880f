using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;

namespace Dorlevel.Tests.HRWeb
{
    // An application domain with the tests' configuration and the site's virtual path, as a site's: the HR web
    // configuration and the SSO client read their settings when their classes load. Each call makes a domain of its
    // own; nothing is kept between calls.
    internal static class SiteDomain
    {
        public static AppDomain Create(string name)
        {
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = typeof(SiteDomain).Assembly.Location + ".config"
            };
            AppDomain domain = AppDomain.CreateDomain(name, null, setup);
            domain.SetData(".appVPath", "/");
            domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            return domain;
        }

        public static TSite Open<TSite>(AppDomain domain) where TSite : MarshalByRefObject
        {
            return (TSite)domain.CreateInstanceAndUnwrap(typeof(TSite).Assembly.FullName, typeof(TSite).FullName);
        }

        // the request in a domain of its own, unloaded after it
        public static TResult Run<TSite, TResult>(string name, Func<TSite, TResult> request) where TSite : MarshalByRefObject
        {
            AppDomain domain = Create(name);
            try
            {
                return request(Open<TSite>(domain));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public static void Run<TSite>(string name, Action<TSite> request) where TSite : MarshalByRefObject
        {
            Run(name, (TSite site) =>
            {
                request(site);
                return true;
            });
        }

        // the user of the requests made on this thread, signed on or not: the logon details (in the thread's session here) say so
        public static void SignOn(bool signedOn = true)
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            Dorlevel.HR.Lib.LogonDetail.Current.IsAuthenticated = signedOn;
        }

        // the application's logon detail in this thread's session: the user's (its id and user info), or none
        public static void SetLogon(int? userId)
        {
            new ThreadStaticContextProvider().Set("_logondetailobject_", null);
            if (userId.HasValue)
            {
                Dorlevel.HR.Lib.LogonDetail.Current.UserId = userId.Value;
                Dorlevel.HR.Lib.LogonDetail.Current.UserInfo = new Dorlevel.Framework.Entity.Common.UserPEntity { UserId = (short)userId.Value };
            }
        }

        // MVC's action invoker that keeps the action's result instead of executing it
        internal class CapturingInvoker : ControllerActionInvoker
        {
            public ActionResult Result { get; private set; }

            protected override void InvokeActionResult(ControllerContext controllerContext, ActionResult actionResult)
            {
                Result = actionResult;
            }
        }
    }
}
