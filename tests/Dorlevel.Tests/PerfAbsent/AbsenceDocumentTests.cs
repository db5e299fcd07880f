using System;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Absent.Controllers;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // Absence documents (076 AbsenceDocumentController): a file uploaded for an absence (kept as a temp file first) becomes a document matched to it;
    // its edit form reads the match by the absence and the document (the composite key), and the delete removes both.
    [Collection("PostgreSQL")]
    public class AbsenceDocumentTests
    {
        private class Upload : System.Web.HttpPostedFileBase
        {
            private readonly string _name;
            private readonly byte[] _content;

            public Upload(string name, string content)
            {
                _name = name;
                _content = System.Text.Encoding.UTF8.GetBytes(content);
            }

            public override string FileName { get { return _name; } }

            public override void SaveAs(string filename)
            {
                File.WriteAllBytes(filename, _content);
            }
        }

        [Fact]
        public void A_document_added_to_an_absence_is_read_back_by_its_edit_form_and_deleted()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            int absenceId = 700000 + (int)(DateTime.Now.Ticks % 100000);
            var upload = (JsonResult)Screens.Controller(new AbsenceDocumentController(), "/Absent/AbsenceDocument/SaveTemp").SaveTemp(new Upload("rapor.txt", "doktor raporu"), "[]");
            string tempFile = (string)upload.Data.GetType().GetProperty("tempFileName").GetValue(upload.Data);

            var added = Screens.Controller(new AbsenceDocumentController(), "/Absent/AbsenceDocument/AddDocument").AddDocument(
                new AbsenteeDocumentEntity { Id = absenceId, Document = new DocumentEntity { Description = "Rapor", DocumentGroup = new DocumentGroupEntity() } },
                "[{\"fileName\":\"rapor.txt\",\"tempFile\":\"" + tempFile + "\"}]");

            Assert.Contains("DocumentTransactionInsertCompleted(" + absenceId + ");", ((JavaScriptResult)added).Script);
            int documentId = BaseDAO.GetByExpression<AbsenteeDocumentEntity>(d => d.Id == absenceId).Single().DocumentId;
            var edit = (ViewResult)Screens.Controller(new AbsenceDocumentController(), "/Absent/AbsenceDocument/EditDocument").EditDocument(documentId, absenceId);
            var document = (DocumentEntity)((AbsenteeDocumentEntity)edit.Model).Document;
            Assert.Equal(new object[] { "rapor.txt", "Rapor", "doktor raporu" }, new object[] { document.FileName, document.Description, System.Text.Encoding.UTF8.GetString(document.Content) });

            Screens.Controller(new AbsenceDocumentController(), "/Absent/AbsenceDocument/DeleteDocument").DeleteDocument(absenceId, documentId, new FormCollection());
            Assert.Empty(BaseDAO.GetByExpression<AbsenteeDocumentEntity>(d => d.Id == absenceId));
            Assert.Null(BaseDAO.Get<DocumentEntity>(documentId));
        }
    }
}
