using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.User.Controllers;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // An authorization group is made on 049's authorization screen with a restriction to a department; a group without a code
    // is given back with the DTO's rule.
    [Collection("PostgreSQL")]
    public class AuthorizationScreenTests
    {
        [Fact]
        public void A_group_is_saved_with_its_restriction_and_one_without_a_code_is_refused()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string code = "G" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpperInvariant();
            ScreenRequest.Run((AuthorizationRequest site) =>
            {
                Assert.Equal("MUH", site.AddGroupWithRestriction(code));
                Assert.Contains("field is required", site.AddGroup(""));
            });
        }

        // a signed-on user who may only see the authorization groups (the list right on the screen's program, with the rights
        // code on) is refused adding users to a group, as he is refused making one
        [Fact]
        public void A_user_with_only_the_list_right_is_refused_adding_users_to_a_group()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            // a domain of its own: the rights code takes its provider from the configuration at its first use; the domain stays
            // loaded (unloading a domain that opened Npgsql connections crashes Mono)
            var site = SiteDomain.Open<AuthorizationRightsRequest>(SiteDomain.Create("authorization-rights"));
            Assert.Equal("refused", site.SaveAuthGroupUsers(9106));
        }
    }

    public class AuthorizationRequest : ScreenRequest
    {
        public string AddGroup(string code)
        {
            SignOn();
            return Errors(Execute(new AuthorizationController(), "Add", "POST", "Id=0&Code=" + code + "&Description=Muhasebe"));
        }

        // the department of the group's restriction
        public string AddGroupWithRestriction(string code)
        {
            AddGroup(code);
            int group = BaseDAO.GetByExpression<HRAuthorizationGroupEntity>(g => g.Code == code).Single().Id;
            Execute(new AuthorizationController(), "AddRestriction", "POST", "Id=0&AuthGroupId=" + group + "&ObjectTypeId=1&MainRegion.Code=&SubRegion.Code=&OrgSection.Code="
                + "&OrgDepartment.Code=MUH&OrgUnit.Code=&Position.Code=");
            return BaseDAO.GetByExpression<HRAuthGroupObjEntity>(o => o.AuthGroupId == group).Single().DepartmentCode;
        }
    }

    public class AuthorizationRightsRequest : ScreenRequest
    {
        // "refused" when the rights code refused the post, else the action's result
        public string SaveAuthGroupUsers(int userId)
        {
            NPersisterTests.ConfigureTestDatabase();
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            section.Auhorization.IsActive = true;
            NAppConfiguration.Configure(section);

            SiteDomain.SetLogon(userId);
            Dorlevel.HR.Lib.LogonDetail.Current.IsAuthenticated = true;
            short module = (short)NAuthorizationMenuItem.DGLJ;
            int program = (int)NMenuMainSection.User;
            NCache.Current.Put("UserRights" + userId, new UserAccessInfo
            {
                UserId = userId,
                ModuleRights = new Dictionary<int, UserRight> { { module, new UserRight { ModuleNo = module, Operation = OperationType.List } } },
                ProgRights = new Dictionary<string, UserRight> { { module + "$" + program, new UserRight { ModuleNo = module, ProgramNo = program, Operation = OperationType.List } } }
            }, TimeSpan.FromMinutes(10));
            try
            {
                var result = Execute(new AuthorizationController(), "SaveAuthGroupUsers", "POST", "userIds=" + userId + "&authGroupId=1");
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
