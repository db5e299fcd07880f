using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.MainDoc;
using EFatura.Utility;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // A received e-invoice becomes the ERP's invoice rows (EnvelopeHelper.ParseEFatMas with its line and tax parsers, as
    // CreateMasAndKalem calls it for each invoice of an imported envelope; the method is private, so it is reached here by name).
    public class ReceivedInvoiceRowsTests
    {
        private const string Invoice = @"<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2'
    xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2'
    xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>
  <cbc:ProfileID>TICARIFATURA</cbc:ProfileID>
  <cbc:ID>TDF2026000000007</cbc:ID>
  <cbc:UUID>8c5a2b8e-3f0e-4d5e-9d0b-7a1c2e3f4a5b</cbc:UUID>
  <cbc:IssueDate>2026-12-01</cbc:IssueDate>
  <cbc:InvoiceTypeCode>IADE</cbc:InvoiceTypeCode>
  <cbc:Note>Vade 30 gun</cbc:Note>
  <cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode>
  <cac:OrderReference><cbc:ID>SIP-42</cbc:ID><cbc:IssueDate>2026-11-20</cbc:IssueDate></cac:OrderReference>
  <cac:AccountingSupplierParty><cac:Party>
    <cac:PartyIdentification><cbc:ID schemeID='VKN'>1234567890</cbc:ID></cac:PartyIdentification>
    <cac:PartyName><cbc:Name>Tedarikci AS</cbc:Name></cac:PartyName>
    <cac:PostalAddress><cbc:StreetName>Ataturk Cad.</cbc:StreetName><cbc:CitySubdivisionName>Cankaya</cbc:CitySubdivisionName><cbc:CityName>Ankara</cbc:CityName></cac:PostalAddress>
  </cac:Party></cac:AccountingSupplierParty>
  <cac:TaxTotal>
    <cbc:TaxAmount currencyID='TRY'>40</cbc:TaxAmount>
    <cac:TaxSubtotal>
      <cbc:TaxableAmount currencyID='TRY'>200</cbc:TaxableAmount>
      <cbc:TaxAmount currencyID='TRY'>40</cbc:TaxAmount>
      <cac:TaxCategory><cac:TaxScheme><cbc:Name>KDV</cbc:Name><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory>
    </cac:TaxSubtotal>
  </cac:TaxTotal>
  <cac:LegalMonetaryTotal>
    <cbc:LineExtensionAmount currencyID='TRY'>200</cbc:LineExtensionAmount>
    <cbc:TaxExclusiveAmount currencyID='TRY'>200</cbc:TaxExclusiveAmount>
    <cbc:TaxInclusiveAmount currencyID='TRY'>240</cbc:TaxInclusiveAmount>
    <cbc:PayableAmount currencyID='TRY'>240</cbc:PayableAmount>
  </cac:LegalMonetaryTotal>
  <cac:InvoiceLine>
    <cbc:ID>1</cbc:ID>
    <cbc:InvoicedQuantity unitCode='C62'>4</cbc:InvoicedQuantity>
    <cbc:LineExtensionAmount currencyID='TRY'>200</cbc:LineExtensionAmount>
    <cac:TaxTotal>
      <cbc:TaxAmount currencyID='TRY'>40</cbc:TaxAmount>
      <cac:TaxSubtotal><cbc:TaxableAmount currencyID='TRY'>200</cbc:TaxableAmount><cbc:TaxAmount currencyID='TRY'>40</cbc:TaxAmount><cbc:Percent>20</cbc:Percent>
        <cac:TaxCategory><cac:TaxScheme><cbc:Name>KDV</cbc:Name><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>
    </cac:TaxTotal>
    <cac:Item><cbc:Name>Vida</cbc:Name><cac:SellersItemIdentification><cbc:ID>STK-001</cbc:ID></cac:SellersItemIdentification></cac:Item>
    <cac:Price><cbc:PriceAmount currencyID='TRY'>50</cbc:PriceAmount></cac:Price>
  </cac:InvoiceLine>
</Invoice>";

        private static TBLEFATMAS Parse(string xml, string ioType)
        {
            var invoice = (InvoiceType)new XmlSerializer(typeof(InvoiceType)).Deserialize(new StringReader(xml));
            var row = new TBLEFATURA { INCKEYNO = 7, GIB_FATIRS_NO = invoice.ID.Value, UUID = invoice.UUID.Value, SUBE_KODU = 0 };
            MethodInfo parse = typeof(EnvelopeHelper).GetMethod("ParseEFatMas", BindingFlags.Instance | BindingFlags.NonPublic);
            return (TBLEFATMAS)parse.Invoke(EnvelopeHelper.Instance, new object[] { invoice, row, ioType });
        }

        [Fact]
        public void AReceivedInvoiceBecomesItsHeaderLineAndTaxRows()
        {
            TBLEFATMAS mas = Parse(Invoice, "2");

            Assert.Equal("1234567890", mas.CARIKOD);
            Assert.Equal("Tedarikci AS", mas.CARI_ISIM);
            Assert.Equal((byte)1, mas.PROFILEID);
            Assert.Equal((byte)1, mas.TIPI);
            Assert.Equal(240m, mas.GENELTOPLAM);
            Assert.Equal(200m, mas.BRUTTUTAR);
            Assert.Equal(40m, mas.KDV);
            Assert.Equal("SIP-42", mas.SIPARISNO);
            Assert.Equal("Vade 30 gun", mas.TblEfatNotes.Single().NOTE);

            TBLEFATKALEM line = mas.TblEfatKalems.Single();
            Assert.Equal("STK-001", line.STOK_KODU);
            Assert.Equal(4m, line.STRA_GCMIK);
            Assert.Equal("C6", line.OLCUBR);
            Assert.Equal(50m, line.STRA_BF);
            Assert.Equal(20m, line.KDV);
            Assert.Equal(40m, mas.TblEfatMasTaxes.Single().TAXAMOUNT);
        }

        [Fact]
        public void AVatRateMissingOnTheInvoiceIsWorkedOutFromItsAmounts()
        {
            TBLEFATMAS mas = Parse(Invoice, "2");

            Assert.Equal(20m, mas.KDV1O);
            Assert.Equal(40m, mas.KDV1T);
        }
    }
}
