using EFatura.Enums;
using EFatura.Utility;
using EFaturaContracts;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using SignatureVerifier;
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Xml;

namespace EFatura.Utility
{
    /// <summary>
    ///     Zarf nesnesi ya da Zarf Id belli olan bir zarftan zip dosyasi cikartmak icin yazilmistir.
    /// </summary>
    public partial class EnvelopeHelper
    {
        /// <summary>
        /// Envelope'u zipleyip istenilen path'e kayit eder
        /// </summary>
        /// <param name="envelopeInckeyno">Envelope Inckeyno</param>
        /// <param name="zipFilePath">Kaydedilecek zip file path</param>
        public string SaveEnvelopeZip(int envelopeInckeyno, string zipFilePath)
        {
            var envelope = GetEnvelope(envelopeInckeyno);

            string zipFileName = string.Format("{0}.zip", envelope.ZARFID);
            if (zipFilePath.EndsWith(zipFileName, System.StringComparison.InvariantCultureIgnoreCase))
                zipFileName = string.Empty;

            string zipFilePathCalc = Path.Combine(zipFilePath, zipFileName);

            ZipOperations.ZipContent(envelope.ConvertXmlBytesToXmlVeri(), zipFilePathCalc);

            return zipFilePathCalc;
        }

        /// <summary>
        /// Faturanin XML'ini alip zip'ler ve istenilen path'e kayit eder
        /// </summary>
        /// <param name="invoiceInckeyno">Fatura Inckeyno</param>
        /// <param name="zipFilePath">Kaydedilecek zip file path</param>
        public string SaveInvoiceZip(int invoiceInckeyno, string zipFilePath)
        {
            EFatRepository repo = new EFatRepository();
            var invoice = repo.GetInvoice(invoiceInckeyno);

            if (invoice == null)
                return string.Format("Invoice not found with inckeyno:{0}", invoiceInckeyno);

            var invoiceXml = string.IsNullOrEmpty(invoice.XMLVERI) ? GetXmlByZarfIdAndUuid(invoice.ZARFID, invoice.UUID) : invoice.XMLVERI;

            if (string.IsNullOrEmpty(invoiceXml))
                return string.Format("Can't get invoice xml by zarfid:{0} and uuid:{1}", invoice.ZARFID, invoice.UUID);

            string zipFileName = string.Format("{0}.zip", invoice.UUID);
            if (zipFilePath.EndsWith(zipFileName, System.StringComparison.InvariantCultureIgnoreCase))
                zipFileName = string.Empty;

            string zipFilePathCalc = Path.Combine(zipFilePath, zipFileName);
            ZipOperations.ZipContent(invoiceXml, zipFilePathCalc);

            return zipFilePathCalc;
        }

        private void CheckEnvelopeForOldSchema(InsertEnvelopeRequest request, string oldSchema, int branchCode)
        {
            string revertConnectionString = string.Empty;
            string revertSchema = string.Empty;

            if (string.IsNullOrEmpty(oldSchema) || request.PackageElements == null)
                return;

            if (request.PackageElements.Count == 0)
                return;

            if (request.PackageElements[0].GetType() == typeof(InvoiceType))
            {
                InvoiceType invoice = (InvoiceType)request.PackageElements[0];
                if (invoice.ID == null || invoice.ID.Value == null)
                    return;

                if (!CheckOzelDonem(invoice.IssueDate.Value, oldSchema, revertConnectionString, revertSchema))
                {
                    if (CheckOldDataYear(invoice.IssueDate.Value, oldSchema))
                    {
                        ChangeConnectionForOldSchema(oldSchema, out revertConnectionString, out revertSchema);
                    }
                }
            }
            else if (request.PackageElements[0].GetType() == typeof(DespatchAdviceType))
            {
                DespatchAdviceType despatchAdvice = (DespatchAdviceType)request.PackageElements[0];
                if (despatchAdvice.ID == null || despatchAdvice.ID.Value == null)
                    return;

                if (!CheckOzelDonem(despatchAdvice.IssueDate.Value, oldSchema, revertConnectionString, revertSchema))
                {
                    if (CheckOldDataYear(despatchAdvice.IssueDate.Value, oldSchema))
                    {
                        ChangeConnectionForOldSchema(oldSchema, out revertConnectionString, out revertSchema);
                    }
                }
            }
            else if (request.PackageElements[0].GetType() == typeof(ApplicationResponseType))
            {
                ApplicationResponseType appResp = (ApplicationResponseType)request.PackageElements[0];
                string invoiceId = appResp.GetReferenceId();

                if (appResp.ProfileID != null && !string.IsNullOrEmpty(appResp.ProfileID.Value) &&
                    (appResp.ProfileID.Value.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase) || appResp.ProfileID.Value.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase)))
                {
                    var efatZarfRepo = new EFatZarfRepository();
                    TBLEFATZARF envelope = efatZarfRepo.GetEnvelopeFromApplicationResponse(invoiceId, branchCode, 1);
                    if (envelope != null && envelope.INCKEYNO > 0)
                        return;

                    ChangeConnectionForOldSchema(oldSchema, out revertConnectionString, out revertSchema);
                    envelope = efatZarfRepo.GetEnvelopeFromApplicationResponse(invoiceId, branchCode, 1);

                    if (envelope == null)
                    {
                        RevertConnectionString(revertConnectionString, revertSchema);
                    }
                }
                else
                {
                    TBLEFATZARF envelope = EFaturaRepository.GetEnvelopeWithBranch(invoiceId, (short)branchCode, 1);
                    if (envelope != null)
                        return;

                    ChangeConnectionForOldSchema(oldSchema, out revertConnectionString, out revertSchema);
                    envelope = EFaturaRepository.GetEnvelopeWithBranch(invoiceId, (short)branchCode, 1);

                    if (envelope == null)
                    {
                        RevertConnectionString(revertConnectionString, revertSchema);
                    }
                }
            }
        }

        public void ChangeConnectionForOldSchema(string oldSchema, out string revertConnectionString, out string revertSchema)
        {
            revertConnectionString = BaseRepository.ConnectionString;
            revertSchema = BaseRepository.Schema;

            if (string.IsNullOrEmpty(oldSchema))
                return;

            var connectionString = BaseRepository.ConnectionString;
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };

            if (builder.ContainsKey("initial catalog"))
            {
                builder["initial catalog"] = oldSchema;
                BaseRepository.Configure(builder.ConnectionString, oldSchema,
                    builder.ContainsKey("initial catalog") ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);
            }
            else
                BaseRepository.Configure(builder.ConnectionString, oldSchema,
                builder.ContainsKey("initial catalog") ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);
        }

        public void RevertConnectionString(string connectionString, string schema)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            BaseRepository.Configure(builder.ConnectionString, schema,
                builder.ContainsKey("initial catalog") ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);
        }

        /// <summary>
        /// Imza ayarlarini getirir, bulunamazsa registry bilgilerinden olusturur
        /// </summary>
        /// <param name="company">Firma Adi (3 Haneli Firma Kodu)</param>
        /// <param name="entity">Imza Tipi</param>
        /// <param name="registryInfo">Registry Bilgileri</param> 
        /// <param name="branch">Sube Kodu</param>
        /// <returns></returns>
        public TBLEIMZAREG GetSignatureSettings(string company, int entity, NRegistryInfo registryInfo, int branch)
        {
            EImzaRepository signatureRepository = new EImzaRepository();

            TBLEIMZAREG signatureXml = null;

            if (Helpers.IsRemoteSession())
            {
                string computerName = Helpers.GetComputerName();

                if (!computerName.Equals(Environment.MachineName, StringComparison.InvariantCultureIgnoreCase))
                    signatureXml = signatureRepository.Get(computerName, company, entity, branch);
            }

            if (signatureXml != null)
                return signatureXml;

            signatureXml = signatureRepository.Get(Environment.MachineName, company, entity, branch);
            if (signatureXml != null)
                return signatureXml;

            foreach (NEFaturaRegistryInfo item in registryInfo.EFaturaRegistryInfos)
            {
                string[] strSplit = item.Label.Split("_".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                if (strSplit.Length < 2)
                    continue;

                int entityYeni;
                int.TryParse(strSplit[1], out entityYeni);
                string itemCompany = strSplit[0];

                TBLEIMZAREG newEntity = MapRegistryToTable(item, itemCompany, entityYeni);
                signatureRepository.Save(newEntity);
            }

            return signatureRepository.Get(Environment.MachineName, company, entity, branch);
        }

        /// <summary>
        /// Belge referans Id'sini kullanarak manuel olarak
        /// sistem uygulama yaniti iceren bir zarf olusturur.
        /// </summary>
        /// <param name="senderIdentifier">Belgeyi GONDEREN firmanin identifier'i</param>
        /// <param name="receiverIdentifier">Belgeyi ALACAK firmanin identifier'i</param>
        /// <param name="receiverAlias">Belgeyi ALACAK firmanin alias'i</param>
        /// <param name="referenceEnvelopeId">Belgenin referans id'si</param>
        /// <param name="stateCodeType">Belgenin geri bildirim kodu</param>
        public StandardBusinessDocument CreateCustomResponse(string senderIdentifier, string receiverIdentifier, string receiverAlias, string referenceEnvelopeId, StateCodeType stateCodeType)
        {
            var companyRepository = new CompanyRepository();
            var sender = companyRepository.GetTblEfatCari(senderIdentifier);

            var tblEfatCariSender = sender == null ? null : sender.Any() ? sender.First() : null;

            var receiver = companyRepository.GetTblEfatCari(receiverAlias, receiverIdentifier);

            var tblEfatCariReceiver = receiver == null ? null : receiver.Any() ? receiver.First() : null;

            if (tblEfatCariSender == null)
                throw new Exception(string.Format("supplier icin {0} identifier degeri bulunamadi", senderIdentifier));

            if (tblEfatCariReceiver == null)
                throw new Exception(string.Format("customer icin {0} alias {1} identifer degeri bulunamadi", receiverAlias, receiverIdentifier));

            StandardBusinessDocument std = new StandardBusinessDocument
            {
                StandardBusinessDocumentHeader =
                    new StandardBusinessDocumentHeader
                    {
                        DocumentIdentification =
                        {
                            Type = Dorlevel.EFatura.Enums.EnvelopeType.etSystemEnvelope,
                            InstanceIdentifier = Guid.NewGuid().ToString(),
                            CreationDateAndTime = DateTime.Now
                        }
                    }
            };

            string alias = tblEfatCariReceiver.ALIAS;

            try
            {
                if (alias.IndexOf("@", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    string[] aliasParts = alias.Split("@".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (aliasParts.Length > 0)
                    {
                        aliasParts[0] = this.ReplaceLastOccurrence(aliasParts[0], "pk", "gb");
                        alias = string.Join("@", aliasParts);
                    }
                }
                else
                    alias = this.ReplaceLastOccurrence(alias, "pk", "gb");
            }
            catch { }

            Partner partnerSender = new Partner(tblEfatCariSender.ALIAS);
            partnerSender.AddContactInformation(new ContactInformation(tblEfatCariSender.TITLE, ContactTypeIdentifierType.itName));
            partnerSender.AddContactInformation(new ContactInformation(tblEfatCariSender.IDENTIFIER, ContactTypeIdentifierType.itIdentifier));
            std.StandardBusinessDocumentHeader.AddSender(partnerSender);

            Partner partnerReceiver = new Partner(alias);
            partnerReceiver.AddContactInformation(new ContactInformation(tblEfatCariReceiver.TITLE, ContactTypeIdentifierType.itName));
            partnerReceiver.AddContactInformation(new ContactInformation(tblEfatCariReceiver.IDENTIFIER, ContactTypeIdentifierType.itIdentifier));
            std.StandardBusinessDocumentHeader.AddReceiver(partnerReceiver);

            ApplicationResponseType appresp = this.PrepareCustomApplicationResponse(std, referenceEnvelopeId, stateCodeType);

            string strXml = Serialization.SerializeObject(appresp);
            std.Package.AddElement(strXml, appresp.GetElementType());

            return std;
        }

        /// <summary>
        /// Zarfin gonderici ve alici bilgilerinden sistem uygulama yaniti olusturur.
        /// </summary>
        /// <param name="std">Standard business dokumanini tutan nesne</param>
        /// <param name="referenceEnvelopeId">Belgenin referans Id'si</param>
        /// <param name="stateCode">Belgenin geri bildirim kodu</param>
        public ApplicationResponseType PrepareCustomApplicationResponse(StandardBusinessDocument std, string referenceEnvelopeId, StateCodeType stateCode)
        {
            string stateDescription = StateCodeValue.GetStateDescription(stateCode);

            ApplicationResponseType _appResponse = new ApplicationResponseType();
            if (std != null && std.StandardBusinessDocumentHeader != null && std.StandardBusinessDocumentHeader.Sender != null && std.StandardBusinessDocumentHeader.Sender.Any())
            {
                var contact = std.StandardBusinessDocumentHeader.Sender[0].ContactInformation.Where(t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier).DefaultIfEmpty(new ContactInformation()).First();
                var title = std.StandardBusinessDocumentHeader.Sender[0].ContactInformation.Where(t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itName).DefaultIfEmpty(new ContactInformation()).First();

                _appResponse.SenderParty = new PartyType();
                _appResponse.SenderParty.AddPartyIdentification(new PartyIdentificationType(contact.Contact, contact.Contact.Length > 10 ? "TCKN" : "VKN"));
                _appResponse.SenderParty.PartyName = new PartyNameType { Name = new NameType1 { Value = title.Contact } };
                _appResponse.SenderParty.PostalAddress = new AddressType
                {
                    StreetName = new StreetNameType(),
                    CitySubdivisionName = new CitySubdivisionNameType(),
                    CityName = new CityNameType(),
                    PostalZone = new PostalZoneType(),
                    Region = new RegionType(),
                    Country = new CountryType { Name = new NameType1() }
                };
            }

            if (std != null && std.StandardBusinessDocumentHeader != null && std.StandardBusinessDocumentHeader.Receiver != null && std.StandardBusinessDocumentHeader.Receiver.Any())
            {
                var contact = std.StandardBusinessDocumentHeader.Receiver[0].ContactInformation.Where(t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier).DefaultIfEmpty(new ContactInformation()).First();
                var title = std.StandardBusinessDocumentHeader.Receiver[0].ContactInformation.Where(t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itName).DefaultIfEmpty(new ContactInformation()).First();

                _appResponse.ReceiverParty = new PartyType();
                _appResponse.ReceiverParty.AddPartyIdentification(new PartyIdentificationType(contact.Contact, contact.Contact.Length > 10 ? "TCKN" : "VKN"));
                _appResponse.ReceiverParty.PartyName = new PartyNameType { Name = new NameType1 { Value = title.Contact } };
                _appResponse.ReceiverParty.PostalAddress = new AddressType
                {
                    StreetName = new StreetNameType(),
                    CitySubdivisionName = new CitySubdivisionNameType(),
                    CityName = new CityNameType(),
                    PostalZone = new PostalZoneType(),
                    Region = new RegionType(),
                    Country = new CountryType { Name = new NameType1() }
                };
            }

            _appResponse.AddDocumentResponse(new DocumentResponseType());
            _appResponse.DocumentResponse[0].Response = new ResponseType();
            _appResponse.DocumentResponse[0].Response.ResponseCode = new ResponseCodeType { Value = "S_APR" };
            _appResponse.DocumentResponse[0].Response.AddDescription(new DescriptionType { Value = "Sistem Uygulama Yaniti" });

            _appResponse.DocumentResponse[0].DocumentReference = new DocumentReferenceType();
            _appResponse.DocumentResponse[0].DocumentReference.ID = new IDType { Value = referenceEnvelopeId };
            _appResponse.DocumentResponse[0].DocumentReference.IssueDate = new IssueDateType { Value = DateTime.Today };
            _appResponse.DocumentResponse[0].DocumentReference.DocumentTypeCode = new DocumentTypeCodeType { Value = "SENDERENVELOPE" };
            _appResponse.DocumentResponse[0].DocumentReference.DocumentType = new DocumentTypeType { Value = "SENDERENVELOPE" };

            _appResponse.DocumentResponse[0].AddLineResponse(new LineResponseType());
            _appResponse.DocumentResponse[0].LineResponse[0].LineReference = new LineReferenceType();
            _appResponse.DocumentResponse[0].LineResponse[0].LineReference.LineID = new LineIDType { Value = "0" };
            _appResponse.DocumentResponse[0].LineResponse[0].LineReference.DocumentReference = new DocumentReferenceType();
            _appResponse.DocumentResponse[0].LineResponse[0].LineReference.DocumentReference.ID = new IDType { Value = referenceEnvelopeId };
            _appResponse.DocumentResponse[0].LineResponse[0].LineReference.DocumentReference.IssueDate = new IssueDateType { Value = DateTime.Today };

            _appResponse.DocumentResponse[0].LineResponse[0].AddResponse
            (
                new ResponseType
                {
                    ResponseCode =
                        new ResponseCodeType
                        {
                            Value = ((int)stateCode).ToString()
                        }
                }
            );

            _appResponse.DocumentResponse[0].LineResponse[0].Response[0].AddDescription(new DescriptionType { Value = stateDescription });

            _appResponse.UBLExtensions = null;

            return _appResponse;
        }

        public string GetTempFileName()
        {
            try
            {
                var tempFile = Path.Combine(Path.GetTempPath(), string.Format("efatura_{0}.tmp", Guid.NewGuid()));
                if (File.Exists(tempFile))
                    File.Delete(tempFile);

                using (new FileStream(tempFile, FileMode.CreateNew))
                {
                    return tempFile;
                }
            }
            catch (Exception)
            {
                return Path.GetTempFileName();
            }
        }

        public void ValidateSignature(string signedXml, string zarfId, string uuid)
        {
            try
            {
                var doc = new System.Xml.XmlDocument { PreserveWhitespace = true };
                var settings = new XmlReaderSettings { IgnoreWhitespace = true };
                var context = new XmlParserContext(null, null, "", XmlSpace.Preserve);
                using (var reader = XmlReader.Create(new StringReader(signedXml), settings, context))
                {
                    doc.Load(reader);
                }

                using (var validator = new SignatureVerifier.SignatureVerifier(doc))
                {
                    var result = validator.Verify();
                    if (result.Any(t => t.Status == VerificationStatus.Nok))
                    {
                        InsertLog(string.Format("{0} ZARFID HATALI IMZA ({1} UUID)", zarfId, uuid));
                    }
                }
            }
            catch
            {
                InsertLog(string.Format("{0} ZARFID Error on signature validation ({1} UUID)", zarfId, uuid));
            }
        }

        public string GetLast(string source, int tail_length)
        {
            if (tail_length >= source.Length)
                return source;
            return source.Substring(source.Length - tail_length);
        }

        /// <summary>
        /// Zarfa gore dokumanin xml'ini dokumentte <Invoice veya <CreditNote bu sekilde baslayip </Invoice> veya </CreditNote> bu sekilde biten kismi aliyor.
        /// </summary>
        public string GetXmlByZarfInckeynoAndUuid(int zarfInckeyno, string uuid)
        {
            if (zarfInckeyno == 0)
                return string.Empty;

            EFatZarfRepository repo = new EFatZarfRepository();
            TBLEFATZARF envelope = repo.GetEnvelopeXml(zarfInckeyno);
            if (envelope == null)
                return string.Empty;

            XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };
            doc.LoadXml(envelope.ConvertXmlBytesToXmlVeri());
            XmlNamespaceManager nsMgr = new XmlNamespaceManager(doc.NameTable);
            nsMgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            var uuidNode = doc.SelectSingleNode(string.Format("//cbc:UUID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsMgr);

            string document = uuidNode != null && uuidNode.ParentNode != null ? uuidNode.ParentNode.OuterXml : string.Empty;
            if (!string.IsNullOrEmpty(document))
                return document;

            uuidNode = doc.SelectSingleNode(string.Format("//cbc:ID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsMgr);

            return uuidNode != null && uuidNode.ParentNode != null ? uuidNode.ParentNode.OuterXml : string.Empty;
        }

        /// <summary>
        /// Zarfa gore dokumanin xml'ini dokumentte <Invoice veya <CreditNote bu sekilde baslayip </Invoice> veya </CreditNote> bu sekilde biten kismi aliyor.
        /// </summary>
        public string GetXmlByZarfIdAndUuid(string zarfId, string uuid)
        {
            if (string.IsNullOrEmpty(zarfId))
                return string.Empty;

            EFatZarfRepository repo = new EFatZarfRepository();
            TBLEFATZARF envelope = repo.GetEnvelopeXmlByZarfId(zarfId);
            if (envelope == null)
                return string.Empty;

            XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };
            doc.LoadXml(envelope.ConvertXmlBytesToXmlVeri());
            XmlNamespaceManager nsMgr = new XmlNamespaceManager(doc.NameTable);
            nsMgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            var uuidNode = doc.SelectSingleNode(string.Format("//cbc:UUID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsMgr);

            string document = uuidNode != null && uuidNode.ParentNode != null ? uuidNode.ParentNode.OuterXml : string.Empty;
            if (!string.IsNullOrEmpty(document))
                return document;

            uuidNode = doc.SelectSingleNode(string.Format("//cbc:ID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsMgr);

            return uuidNode != null && uuidNode.ParentNode != null ? uuidNode.ParentNode.OuterXml : string.Empty;
        }

        /// <summary>
        /// ZarfId'ye gore database'den zarfi bulur, zarfin xml'ini geri dondurur
        /// </summary>
        public string GetEnvelopeXmlByZarfId(string zarfId)
        {
            if (string.IsNullOrEmpty(zarfId))
                return string.Empty;

            EFatZarfRepository repo = new EFatZarfRepository();
            TBLEFATZARF envelope = repo.GetEnvelopeXmlByZarfId(zarfId);
            return envelope == null ? string.Empty : envelope.ConvertXmlBytesToXmlVeri();
        }

        /// <summary>
        /// Zarf Inckeyno'ya gore database'den zarfi bulur, zarfin xml'ini geri dondurur
        /// </summary>
        public string GetEnvelopeXmlByZarfInckeyno(int zarfInckeyno)
        {
            if (zarfInckeyno == 0)
                return string.Empty;

            EFatZarfRepository repo = new EFatZarfRepository();
            TBLEFATZARF envelope = repo.GetEnvelopeXml(zarfInckeyno);
            return envelope == null ? string.Empty : envelope.ConvertXmlBytesToXmlVeri();
        }
    }
}
