using System;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // An e-archive sale invoice (FTIRSIP 1, EARSIVTIP 0) marked for validation is checked before it is written:
    // its EINVOICE AdditionalDocumentReference must carry DocumentType 3 (EArsivRepository.Save -> ValidateBeforeSave).
    public class EArchiveSaveValidationTests
    {
        private static string Invoice(string einvoiceReference)
        {
            return "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\""
                + " xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\""
                + " xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">"
                + "<cbc:ID>EAR2024000000001</cbc:ID>" + einvoiceReference + "</Invoice>";
        }

        [Fact]
        public void ASaleWhoseEInvoiceReferenceIsNotType3IsRefusedBeforeSaving()
        {
            var earsiv = new TBLEARSIV
            {
                FTIRSIP = "1",
                EARSIVTIP = 0,
                VALIDATE = 1,
                XMLVERI = Invoice("<cac:AdditionalDocumentReference><cbc:ID>EINVOICE</cbc:ID><cbc:IssueDate>2024-01-02</cbc:IssueDate><cbc:DocumentType>1</cbc:DocumentType></cac:AdditionalDocumentReference>")
            };

            var refusal = Assert.Throws<Exception>(() => new EArsivRepository().Save(earsiv));

            Assert.Contains("DocumentType bilgisinin içeriği 3 olmalıdır", refusal.Message);
        }

        [Fact]
        public void ASaleWithoutAdditionalDocumentReferenceIsRefused()
        {
            var earsiv = new TBLEARSIV { FTIRSIP = "1", EARSIVTIP = 0, VALIDATE = 1, XMLVERI = Invoice("") };

            var refusal = Assert.Throws<Exception>(() => new EArsivRepository().ValidateBeforeSave(earsiv));

            Assert.Contains("cac:AdditionalDocumentReference bilgisi bulunamadı", refusal.Message);
        }
    }
}
