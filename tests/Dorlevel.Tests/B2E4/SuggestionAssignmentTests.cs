using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.Tests.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.B2E4
{
    // A committee member assesses a suggestion of his committee's category (080 SuggestionAssignmentController.Add):
    // SuggestionAssignmentBiz keeps his comment and situation, and the committee's leader's situation becomes the suggestion's.
    [Collection("PostgreSQL")]
    public class SuggestionAssignmentTests
    {
        [Fact]
        public void A_leaders_assessment_is_kept_and_sets_the_suggestions_situation()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());

            var leader = new EmployeeEntity { EmployeeCode = "S" + DateTime.Now.Ticks % 100000, Name = "Kerem", Surname = "Kurul", InternalInsuranceState = '1' };
            BaseDAO.Save(leader);
            int leaderId = leader.EmployeeId;
            var committee = new SuggestionCommitteeEntity { Name = "Oneri kurulu" };
            BaseDAO.Save(committee);
            BaseDAO.Save(new SuggestionCommitteeMemberEntity { Name = leaderId.ToString(), Leader = true, CommitteeCode = committee.Code });
            var category = new SuggestionCategoryEntity { Name = "Verimlilik", CommitteeCode = committee.Code, SituationCode = 1 };
            BaseDAO.Save(category);
            var suggestion = new SuggestionEntity { EmployeeCode = 1, CategoryCode = category.Code, Name = "Kantin", Suggestion = "Kantin saatleri", SituationCode = "1" };
            BaseDAO.Save(suggestion);

            SuggestionAssignmentBiz.Add(new SuggestionAssignmentDTO { SuggestionCode = suggestion.Code, EmployeeCode = leaderId, SituationCode = 2, Comment = "Uygulanacak" });

            var assessment = SuggestionAssignmentBiz.GetMembersAssignments(suggestion.Code).Single();
            Assert.Equal(leaderId, assessment.EmployeeCode);
            Assert.Equal("Uygulanacak", assessment.Comment);
            Assert.Equal("2", BaseDAO.Get<SuggestionEntity>(suggestion.Code).SituationCode);
        }

        // the suggestion category look-up (SuggestionCategoryController._GetSuggestionCategoriesLookup) lists the categories holding the typed keyword
        [Fact]
        public void The_category_lookup_lists_only_the_categories_holding_the_keyword()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string keyword = "Q" + DateTime.Now.Ticks % 10000000;
            BaseDAO.Save(new SuggestionCategoryEntity { Name = "Enerji " + keyword, SituationCode = 1 });
            BaseDAO.Save(new SuggestionCategoryEntity { Name = "Kantin", SituationCode = 1 });

            string url = "/HRCommon/SuggestionCategory/_GetSuggestionCategoriesLookup";
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost" + url, ""), new HttpResponse(TextWriter.Null));
            List<SuggestionCategoryDTO> rows;
            try
            {
                rows = EmployeeScreens.Rows<SuggestionCategoryDTO>(EmployeeScreens.Controller(new SuggestionCategoryController(), url)._GetSuggestionCategoriesLookup(keyword, EmployeeScreens.Page()));
            }
            finally
            {
                HttpContext.Current = null;
            }

            Assert.Equal(new[] { "Enerji " + keyword }, rows.Select(r => r.Name));
        }
    }
}
