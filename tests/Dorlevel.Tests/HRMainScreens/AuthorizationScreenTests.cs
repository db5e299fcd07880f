using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.User.Controllers;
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
}
