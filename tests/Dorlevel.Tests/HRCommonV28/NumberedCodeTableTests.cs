using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRCommonV28
{
    // A code table numbered by its id (ABSENCETYPEREASON, as 009's absence businesses read it): 057 AbsenceTypeReasonController's delete,
    // CodeNameBaseController.Delete(string code), takes the grid's id as text and removes that reason. On the test PostgreSQL, in an
    // application domain with the site's virtual path (see HRCommon's CodeTableTests).
    [Collection("PostgreSQL")]
    public class NumberedCodeTableTests
    {
        [Fact]
        public void An_absence_type_reason_is_deleted_by_its_id_given_as_text()
        {
            if (Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") == null)
                return;

            var site = SiteDomain.Open<AbsenceReasonRequests>(SiteDomain.Create("absence-reasons"));
            Assert.Equal(new[] { true, false }, site.SaveAndDeleteAReason());
        }
    }

    public class AbsenceReasonRequests : MarshalByRefObject
    {
        public bool[] SaveAndDeleteAReason()
        {
            NPersisterTests.ConfigureTestDatabase();
            var reason = new AbsenceTypeReasonEntity { Code = new Random().Next(100, 999).ToString(), Name = "Hasta yakını", AbsenceTypeId = 1 };
            BaseDAO.Save(reason);
            bool saved = BaseDAO.Get<AbsenceTypeReasonEntity>(reason.AbsenceTypeReasonId) != null;

            new Dorlevel.HR.Common.Controllers.AbsenceTypeReasonController().Delete(reason.AbsenceTypeReasonId.ToString(), new FormCollection());
            return new[] { saved, BaseDAO.Get<AbsenceTypeReasonEntity>(reason.AbsenceTypeReasonId) != null };
        }
    }
}
