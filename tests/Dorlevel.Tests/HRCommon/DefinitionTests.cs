using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The HRCommon definition screens of the suggestion system and of the personnel requests, on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class DefinitionTests
    {
        // 057 SuggestionSituationController.Add: a situation is saved once; a second one of the same name or score is refused with
        // the screen's own messages, and is not saved
        [Fact]
        public void A_suggestion_situation_of_a_used_name_or_score_is_refused()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string name = "Değerlendirmede " + new Random().Next(10000, 99999);
            int score = new Random().Next(100000, 999999);

            Assert.IsType<JavaScriptResult>(new SuggestionSituationController().Add(new SuggestionSituationDTO { Name = name, Score = score }));
            var refused = new SuggestionSituationController();
            Assert.IsType<ViewResult>(refused.Add(new SuggestionSituationDTO { Name = name, Score = score }));

            Assert.Single(refused.ModelState["Name"].Errors);
            Assert.Single(refused.ModelState["Score"].Errors);
            Assert.Single(BaseDAO.GetByExpression<SuggestionSituationEntity>(s => s.Name == name));
        }

        // 057 PerRequestReasonController.AddReason: a reason meant for all companies is saved with the company id -1
        [Fact]
        public void A_personnel_request_reason_for_all_companies_is_saved_for_all()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "R" + new Random().Next(10000, 99999);

            new PerRequestReasonController().AddReason(new PerRequestReasonDTO { Code = code, Name = "Emeklilik", AsGeneral = Dorlevel.HR.DTO.Enums.YesNoEnum.Yes }, new FormCollection());

            Assert.Equal(-1, BaseDAO.GetByExpression<PerRequestReasonEntity>(r => r.Code == code).Single().EntityId);
        }
    }
}
