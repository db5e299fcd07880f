using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // An approval chain is defined on 032's approval definition screen with a step; a second chain with the same code is
    // given back with the screen's "already exists" message (ApprovalDefBusiness.IsAlreadyExist); after a full page the chain
    // list's pager offers the next page, not two more.
    [Collection("PostgreSQL")]
    public class ApprovalScreenTests
    {
        [Fact]
        public void A_chain_is_saved_with_its_step_and_its_code_cannot_be_taken_twice()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string code = "Z" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpperInvariant();
            ScreenRequest.Run((ApprovalRequest site) =>
            {
                Assert.Equal("steps: 4", site.AddChainWithStep(code));
                Assert.Equal("F108 Already Exist", site.AddChain(code));
            });
        }

        [Fact]
        public void The_steps_of_a_chain_are_taken_in_order_one_after_another()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string code = "Z" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpperInvariant();
            ScreenRequest.Run((ApprovalRequest site) => Assert.Equal("orders: 1,2,3", site.AddChainWithSteps(code, 3)));
        }

        [Fact]
        public void A_chain_keeps_its_own_code_on_edit_and_cannot_take_another_chains_code()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string code = "Y" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpperInvariant();
            string other = "X" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpperInvariant();
            ScreenRequest.Run((ApprovalRequest site) =>
            {
                site.AddChain(code);
                site.AddChain(other);
                Assert.Equal("JavaScriptResult", site.EditChain(code, code, "Onay 2"));
                Assert.Equal("F108 Already Exist", site.EditChain(code, other, "Onay 3"));
                Assert.Equal("Onay 2", site.ChainName(code));
            });
        }

        [Fact]
        public void After_a_full_page_of_chains_the_list_offers_the_next_page()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string code = "W" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpperInvariant();
            ScreenRequest.Run((ApprovalRequest site) =>
            {
                site.AddChain(code);
                Assert.Equal(2, site.ListTotal());
            });
        }
    }

    public class ApprovalRequest : ScreenRequest
    {
        // the total the chain list (HrBaseBusiness.GetPageOf) gives its pager for a first page of one chain
        public int ListTotal()
        {
            SignOn();
            using (var business = new Dorlevel.HR.Business.Approval.ApprovalDefBusiness())
                return business.GetApprovalDefs(new Dorlevel.HR.DTO.General.FilterDTO { PageNo = 1, PageSize = 1 }).Total;
        }

        public string AddChain(string code)
        {
            SignOn();
            return Errors(Execute(new ApprovalDefinitionController(), "Add", "POST", "Id=0&Code=" + code + "&Name=Onay"));
        }

        // the screen's answer to the edit of the chain with the given code
        public string EditChain(string code, string newCode, string name)
        {
            SignOn();
            int master = BaseDAO.GetByExpression<ApprovalDefMasterEntity>(m => m.Code == code).Single().Id;
            return Errors(Execute(new ApprovalDefinitionController(), "Edit", "POST", "Id=" + master + "&Code=" + newCode + "&Name=" + Uri.EscapeDataString(name)));
        }

        public string ChainName(string code)
        {
            SignOn();
            return BaseDAO.GetByExpression<ApprovalDefMasterEntity>(m => m.Code == code).Single().Name;
        }

        // the roles of the chain's steps
        public string AddChainWithStep(string code)
        {
            AddChain(code);
            int master = BaseDAO.GetByExpression<ApprovalDefMasterEntity>(m => m.Code == code).Single().Id;
            AddStep(master, 1);
            return "steps: " + string.Join(",", BaseDAO.GetByExpression<ApprovalDefStepsEntity>(s => s.AppDefMasterId == master).Select(s => (int)s.RoleId));
        }

        // the order numbers of the chain's steps, after steps 1..count are added one after another
        public string AddChainWithSteps(string code, int count)
        {
            AddChain(code);
            int master = BaseDAO.GetByExpression<ApprovalDefMasterEntity>(m => m.Code == code).Single().Id;
            for (int order = 1; order <= count; order++)
                AddStep(master, order);
            return "orders: " + string.Join(",", BaseDAO.GetByExpression<ApprovalDefStepsEntity>(s => s.AppDefMasterId == master).Select(s => (int)s.OrderNo).OrderBy(o => o));
        }

        // the screen's post of a step of role 4 with the given order number to the chain
        private void AddStep(int master, int order)
        {
            Execute(new ApprovalDefinitionController(), "AddStep", "POST", "Id=0&AppDefMasterId=" + master + "&OrgItemDTO.Id=0&OrderNo=" + order + "&RoleId=4&ApprovalTypeId=1"
                + "&MaxDurationPeriod=2&MaxDurationType=2&DefaultAction=1&SubstitueRoleId=4&IsRemainderSet=false&RemainderDuration=0&InformEmployee=false"
                + "&OrgItemDTO.Position.Code=&OrgItemDTO.MainRegion.Code=&OrgItemDTO.SubRegion.Code=&OrgItemDTO.OrgSection.Code=&OrgItemDTO.OrgDepartment.Code=&OrgItemDTO.OrgUnit.Code=");
        }
    }
}
