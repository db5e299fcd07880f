using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // A company document of company 1 is made one of all companies (-1) on 032's company document list (SetForAllCompanies),
    // and the same action gives it back to the signed-on company; the delete removes it and its stored document.
    [Collection("PostgreSQL")]
    public class CompanyDocumentScreenTests
    {
        [Fact]
        public void A_document_goes_to_all_companies_and_back_and_is_deleted_with_its_file()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.Equal("-1|1|gone", ScreenRequest.Run((CompanyDocumentRequest site) => site.ShareAndDelete()));
        }
    }

    public class CompanyDocumentRequest : ScreenRequest
    {
        public string ShareAndDelete()
        {
            SignOn();
            var document = new DocumentEntity { FileName = "yonetmelik.txt", FileType = "txt", Content = new byte[] { 65 }, ContentLength = 1, TableTypeId = 1, InsertDate = DateTime.Now };
            BaseDAO.Save(document);
            BaseDAO.Save(new CompanyDocumentEntity { Id = 1, DocumentId = document.Id, CompanyDocumentType = Dorlevel.HR.Entity.Enums.Common.CompanyDocumentTypeEnum.CompanyDocument });

            Execute(new CompanyDocumentController(), "SetForAllCompanies", "GET", "matchId=1&documentId=" + document.Id);
            string shared = BaseDAO.Get<CompanyDocumentEntity>(document.Id).Id.ToString();
            Execute(new CompanyDocumentController(), "SetForAllCompanies", "GET", "matchId=-1&documentId=" + document.Id);
            string back = BaseDAO.Get<CompanyDocumentEntity>(document.Id).Id.ToString();
            Execute(new CompanyDocumentController(), "DeleteCompanyDocument", "POST", "matchId=1&documentId=" + document.Id);
            return shared + "|" + back + "|" + (BaseDAO.Get<DocumentEntity>(document.Id) == null && BaseDAO.Get<CompanyDocumentEntity>(document.Id) == null ? "gone" : "kept");
        }
    }
}
