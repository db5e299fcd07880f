using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Dorlevel.EFatura;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using EFatura.Enums;
using EFatura.Utility;
using Xunit;
using Serialization = Dorlevel.EFatura.Utility.Serialization;

namespace Dorlevel.Tests.EFatura
{
    // The ERP's e-invoice commands through its COM facade (EFaturaFacade), with documents made here and nothing sent.
    public class FacadeCommandTests : IDisposable
    {
        private const string Supplier = "urn:mail:defaultgb@tedarikci.com.tr";
        private const string Customer = "urn:mail:defaultpk@dorlevel.com.tr";
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "facade-" + Guid.NewGuid().ToString("N"));

        public FacadeCommandTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static XmlNamespaceManager Namespaces(XmlDocument document)
        {
            var namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace("ext", UblNamespaces.Ext);
            namespaces.AddNamespace("cbc", UblNamespaces.Cbc);
            namespaces.AddNamespace("sh", "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
            return namespaces;
        }

        // Sending an answer (EnvelopeHelper.CreateAndSendApplicationResponse): the facade serializes the system envelope that
        // EnvelopeHelper builds around the response and zips it as GIB takes it: one entry, named as the zip, holding the envelope
        // to the invoice's sender with its schema location set.
        [Fact]
        public void TheResponseEnvelopeIsSerializedAndZippedForSending()
        {
            var received = new StandardBusinessDocument();
            received.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier = Guid.NewGuid().ToString();
            received.StandardBusinessDocumentHeader.DocumentIdentification.Type = EnvelopeType.etSenderEnvelope;
            var sender = new Partner(Supplier);
            sender.AddContactInformation(new ContactInformation("1234567890", ContactTypeIdentifierType.itIdentifier));
            received.StandardBusinessDocumentHeader.AddSender(sender);
            var receiver = new Partner(Customer);
            receiver.AddContactInformation(new ContactInformation("9876543210", ContactTypeIdentifierType.itIdentifier));
            received.StandardBusinessDocumentHeader.AddReceiver(receiver);
            var invoice = new InvoiceType { ID = new IDType { Value = "TED2026000000042" }, UUID = new UUIDType { Value = Guid.NewGuid().ToString() } };
            received.Package.AddElement(Serialization.SerializeObject(invoice), invoice.GetElementType());
            var response = new ApplicationResponseType { ID = new IDType { Value = "DOR2026000000001" }, UUID = new UUIDType { Value = Guid.NewGuid().ToString() } };
            StandardBusinessDocument envelope = EnvelopeHelper.Instance.CreateEnvelope(EnvelopeType.etSystemEnvelope, received, response);
            string id = envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier;

            var facade = new EFaturaFacade(true) { Obj = envelope };
            string xml = facade.SerializeObject();
            string path = Path.Combine(_folder, id + ".xml");
            string zipPath = Path.Combine(_folder, id + ".zip");
            File.WriteAllText(path, xml, new UTF8Encoding(false));
            facade.ZipFile(path, zipPath);

            using (var zip = Ionic.Zip.ZipFile.Read(zipPath))
            using (var content = new MemoryStream())
            {
                Ionic.Zip.ZipEntry entry = Assert.Single(zip.Entries);
                Assert.Equal(id + ".xml", entry.FileName);
                entry.Extract(content);
                var document = new XmlDocument { PreserveWhitespace = true };
                document.LoadXml(Encoding.UTF8.GetString(content.ToArray()));
                Assert.EndsWith("PackageProxy_1_2.xsd", document.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
                var sent = (StandardBusinessDocument)Serialization.DeSerializeObject(document.OuterXml, typeof(StandardBusinessDocument));
                Assert.Equal(Supplier, Assert.Single(sent.StandardBusinessDocumentHeader.Receiver).Identifier.Value);
                Assert.Equal(response.UUID.Value, ((ApplicationResponseType)sent.Package.ParseElements().Single()).UUID.Value);
            }
        }

        // An invoice the ERP hands over (Obj) comes out of SerializeObject with its UBL 2.1 schema location, the place for its
        // signature under UBLExtensions, and zero tax amounts written with two decimals.
        [Fact]
        public void AnInvoiceIsSerializedWithItsSchemaLocationSignaturePlaceAndTwoDecimalZeroTaxes()
        {
            var invoice = new InvoiceType
            {
                UBLExtensions = new[] { new UBLExtensionType() },
                UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                ProfileID = new ProfileIDType("TICARIFATURA"),
                ID = new IDType { Value = "DOR2026000000007" },
                TaxTotal = new[] { new TaxTotalType { TaxAmount = new TaxAmountType { currencyID = "TRY", Value = 0m } } }
            };

            string xml = new EFaturaFacade(true) { Obj = invoice }.SerializeObject();

            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            var namespaces = Namespaces(document);
            Assert.Equal("urn:oasis:names:specification:ubl:schema:xsd:Invoice-2 ..\\xsd\\maindoc\\UBL-Invoice-2.1.xsd",
                document.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.NotNull(document.SelectSingleNode("/*/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent", namespaces));
            Assert.Equal("0.00", document.SelectSingleNode("//cbc:TaxAmount", namespaces).InnerText);
        }

        private static DespatchLineType DespatchLine(string name, decimal quantity, decimal amount)
        {
            return new DespatchLineType
            {
                ID = new IDType { Value = "9" },
                DeliveredQuantity = new DeliveredQuantityType { unitCode = "C62", Value = quantity },
                Item = new ItemType
                {
                    Name = new NameType1 { Value = name },
                    SellersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = name + "-S" } }
                },
                Shipment = new[]
                {
                    new ShipmentType
                    {
                        GoodsItem = new[]
                        {
                            new GoodsItemType
                            {
                                InvoiceLine = new[]
                                {
                                    new InvoiceLineType
                                    {
                                        Price = new PriceType { PriceAmount = new PriceAmountType { currencyID = "TRY", Value = 10m } },
                                        LineExtensionAmount = new LineExtensionAmountType { currencyID = "TRY", Value = amount }
                                    }
                                }
                            }
                        }
                    }
                }
            };
        }

        // CumulateObject on a despatch advice: lines of the same item, price and unit become one line with the quantities and the
        // goods items' line amounts summed; the lines are numbered anew.
        [Fact]
        public void CumulatingADespatchAdviceMergesLinesOfTheSameItem()
        {
            var despatch = new DespatchAdviceType
            {
                DespatchLine = new[] { DespatchLine("Vida", 2m, 20m), DespatchLine("Somun", 1m, 10m), DespatchLine("Vida", 3m, 30m) }
            };

            new EFaturaFacade(true) { Obj = despatch }.CumulateObject();

            Assert.Equal(2, despatch.DespatchLine.Length);
            DespatchLineType screws = despatch.DespatchLine[0];
            Assert.Equal("Vida", screws.Item.Name.Value);
            Assert.Equal("1", screws.ID.Value);
            Assert.Equal(5m, screws.DeliveredQuantity.Value);
            Assert.Equal(50m, screws.Shipment[0].GoodsItem[0].InvoiceLine[0].LineExtensionAmount.Value);
            Assert.Equal("2", despatch.DespatchLine[1].ID.Value);
            Assert.Equal(1m, despatch.DespatchLine[1].DeliveredQuantity.Value);
        }

        // A despatch line may carry no seller's item identification (the matching of the cumulated lines allows for it): such lines
        // are cumulated as well.
        [Fact]
        public void CumulatingADespatchAdviceMergesLinesWithoutASellersItemId()
        {
            var despatch = new DespatchAdviceType
            {
                DespatchLine = new[] { DespatchLine("Vida", 2m, 20m), DespatchLine("Vida", 3m, 30m) }
            };
            foreach (DespatchLineType line in despatch.DespatchLine)
                line.Item.SellersItemIdentification = null;

            new EFaturaFacade(true) { Obj = despatch }.CumulateObject();

            Assert.Single(despatch.DespatchLine);
            Assert.Equal(5m, despatch.DespatchLine[0].DeliveredQuantity.Value);
            Assert.Equal(50m, despatch.DespatchLine[0].Shipment[0].GoodsItem[0].InvoiceLine[0].LineExtensionAmount.Value);
        }
    }
}
