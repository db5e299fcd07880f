using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRMainScreens;

namespace Dorlevel.Tests.HRWeb
{
    // A screen's post by a signed-on user who is no administrator, with the rights code on: the user may only see the
    // module's program (the list right, as the provider loads the rights into the rights cache at sign-on). It runs in a
    // domain of its own, kept until the process ends: the rights code takes its provider from the configuration at its
    // first use, and unloading a domain that opened Npgsql connections crashes Mono.
    public class RightsRequest : ScreenRequest
    {
        private static readonly Lazy<RightsRequest> site = new Lazy<RightsRequest>(() => SiteDomain.Open<RightsRequest>(SiteDomain.Create("rights")));

        internal static RightsRequest Site { get { return site.Value; } }

        // "refused" when the rights code refused the post (a framework controller gives the refusal back as its error view),
        // else the action's result
        public string Post(int userId, short module, int program, string controllerType, string action, string values)
        {
            NPersisterTests.ConfigureTestDatabase();
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            section.Auhorization.IsActive = true;
            NAppConfiguration.Configure(section);

            SiteDomain.SetLogon(userId);
            Dorlevel.HR.Lib.LogonDetail.Current.IsAuthenticated = true;
            NCache.Current.Put("UserRights" + userId, new UserAccessInfo
            {
                UserId = userId,
                ModuleRights = new Dictionary<int, UserRight> { { module, new UserRight { ModuleNo = module, Operation = OperationType.List } } },
                ProgRights = new Dictionary<string, UserRight> { { module + "$" + program, new UserRight { ModuleNo = module, ProgramNo = program, Operation = OperationType.List } } }
            }, TimeSpan.FromMinutes(10));
            try
            {
                var result = Execute((Controller)Activator.CreateInstance(Type.GetType(controllerType)), action, "POST", values);
                if (result is ViewResult && ((ViewResult)result).Model is AuthorizationException)
                    return "refused";
                return result == null ? "no result" : result.GetType().Name;
            }
            catch (AuthorizationException)
            {
                return "refused";
            }
            finally
            {
                SiteDomain.SetLogon(null);
            }
        }
    }
}
