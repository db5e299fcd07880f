using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.MainDoc;
using EFatura.Utility;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // A received e-despatch (e-irsaliye) becomes the ERP's despatch rows (EnvelopeHelper.ParseEIrsMasForDespatch with its line
    // parser, as CreateMasAndKalem calls it for each despatch of an imported envelope; private, so reached here by name).
    public class ReceivedDespatchRowsTests
    {
        private const string Despatch = @"<DespatchAdvice xmlns='urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2'
    xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2'
    xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>
  <cbc:ProfileID>TEMELIRSALIYE</cbc:ProfileID>
  <cbc:ID>IRS2026000000011</cbc:ID>
  <cbc:UUID>1f2e3d4c-5b6a-4978-8695-a4b3c2d1e0f9</cbc:UUID>
  <cbc:IssueDate>2026-12-02</cbc:IssueDate>
  <cac:DespatchSupplierParty><cac:Party>
    <cac:PartyIdentification><cbc:ID schemeID='VKN'>1234567890</cbc:ID></cac:PartyIdentification>
    <cac:PartyName><cbc:Name>Tedarikci AS</cbc:Name></cac:PartyName>
  </cac:Party></cac:DespatchSupplierParty>
  <cac:DeliveryCustomerParty><cac:Party>
    <cac:PartyIdentification><cbc:ID schemeID='VKN'>9876543210</cbc:ID></cac:PartyIdentification>
  </cac:Party></cac:DeliveryCustomerParty>
  <cac:Shipment>
    <cbc:ID>1</cbc:ID>
    <cac:ShipmentStage>
      <cac:TransportMeans><cac:RoadTransport><cbc:LicensePlateID>06ABC123</cbc:LicensePlateID></cac:RoadTransport></cac:TransportMeans>
      <cac:DriverPerson><cbc:FirstName>Ali</cbc:FirstName><cbc:FamilyName>Yilmaz</cbc:FamilyName></cac:DriverPerson>
    </cac:ShipmentStage>
    <cac:Delivery><cac:Despatch><cbc:ActualDespatchDate>2026-12-03</cbc:ActualDespatchDate></cac:Despatch></cac:Delivery>
    <cac:TransportHandlingUnit><cac:TransportEquipment><cbc:ID>06DRS45</cbc:ID></cac:TransportEquipment></cac:TransportHandlingUnit>
  </cac:Shipment>
  <cac:DespatchLine>
    <cbc:ID>1</cbc:ID>
    <cbc:DeliveredQuantity unitCode='KGM'>12.5</cbc:DeliveredQuantity>
    <cac:OrderLineReference><cbc:LineID>3</cbc:LineID><cac:OrderReference><cbc:ID>SIP-42</cbc:ID><cbc:IssueDate>2026-11-20</cbc:IssueDate></cac:OrderReference></cac:OrderLineReference>
    <cac:Item><cbc:Name>Celik sac</cbc:Name><cac:SellersItemIdentification><cbc:ID>STK-009</cbc:ID></cac:SellersItemIdentification></cac:Item>
  </cac:DespatchLine>
</DespatchAdvice>";

        [Fact]
        public void AReceivedDespatchBecomesItsHeaderShipmentAndLineRows()
        {
            var despatch = (DespatchAdviceType)new XmlSerializer(typeof(DespatchAdviceType)).Deserialize(new StringReader(Despatch));
            var row = new TBLEFATURA { INCKEYNO = 11, GIB_FATIRS_NO = despatch.ID.Value, UUID = despatch.UUID.Value, FTIRSIP = "4", SUBE_KODU = 0 };
            MethodInfo parse = typeof(EnvelopeHelper).GetMethod("ParseEIrsMasForDespatch", BindingFlags.Instance | BindingFlags.NonPublic);

            var mas = (TBLEIRSMAS)parse.Invoke(EnvelopeHelper.Instance, new object[] { despatch, row, "2" });

            Assert.Equal((byte)4, mas.PROFILEID);
            Assert.Equal("1234567890", mas.CARIKOD);
            Assert.Equal("Tedarikci AS", mas.SUPP_CARI_ISIM);
            Assert.Equal("Ali", mas.SHIP_DPERSON1FIRSTNAME);
            Assert.Equal("06ABC123", mas.SHIP_LICENSEPLATEID);
            Assert.Equal("06DRS45", mas.SHIPDORSEPLAKA1);
            Assert.Equal(new DateTime(2026, 12, 3), mas.SHIP_SEVKTAR);

            TBLEIRSKALEM line = mas.TblEirsKalems.Single();
            Assert.Equal("STK-009", line.STOK_KODU);
            Assert.Equal(12.5m, line.STRA_GCMIK);
            Assert.Equal("KGM", line.OLCUBR);
            Assert.Equal("SIP-42", line.SIPARISNO);
            Assert.Equal(3, line.SIPKONT);
        }
    }
}
