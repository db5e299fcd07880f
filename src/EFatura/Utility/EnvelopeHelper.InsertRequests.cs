using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using EFatura.Enums;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using Dorlevel.Mikro.Dbp.DbpFunctions;
using Dorlevel.Mikro.Dbp.XmlEntity;
using XmlDeserializer = Dorlevel.EFatura.Common.XmlDeserializer;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {
        /// <summary>
        ///     Applicatiion Response nesnesi olusturuluyor
        /// </summary>
        /// <returns></returns>
        public ApplicationResponseType PrepareApplicationResponse(InsertEnvelopeRequest request)
        {
            #region "Parametreler Setleniyor"

            string docuentId = request.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.
                InstanceIdentifier;
            StateCodeType stateCode = (StateCodeType)Enum.Parse(typeof(StateCodeType), request.StateCode.ToString());

            string stateDesc = string.IsNullOrEmpty(request.StateDesc)
                ? StateCodeValue.GetStateDescription(stateCode)
                : request.StateDesc;

            string custTaxType = "VKN";
            string vendorTaxType = "VKN";
            try
            {
                #region "CustTaxNumber VendorTaxNumber"

                if (request.PackageElements.Any(t => t.GetType() == typeof(InvoiceType)))
                {
                    var invoices = request.PackageElements.Cast<InvoiceType>();

                    if (invoices.Any())
                    {
                        var invoice = invoices.First();

                        #region "Musteri vergi numarasi cekiliyor"

                        if (invoice.AccountingCustomerParty != null && invoice.AccountingCustomerParty.Party != null &&
                            invoice.AccountingCustomerParty.Party.PartyIdentification != null &&
                            invoice.AccountingCustomerParty.Party.PartyIdentification.Any())
                        {
                            var partyTypes = invoice.AccountingCustomerParty.Party.PartyIdentification.Where(
                                    t => t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ||
                                         t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));
                            custTaxType = partyTypes.Any() ? partyTypes.First().ID.schemeID : custTaxType;
                        }
                        #endregion

                        #region "zarftan gelen musteri vergi numarasi cekiliyor"
                        else
                        {
                            if (request.StandardBusinessDocument != null &&
                                request.StandardBusinessDocument.StandardBusinessDocumentHeader != null &&
                                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver != null &&
                                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.Any())
                            {
                                var receiverInfo = request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver[0];
                                var identifier =
                                    receiverInfo.ContactInformation.Where(
                                            t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier)
                                        .DefaultIfEmpty(new ContactInformation()).First();


                                custTaxType = identifier.Contact.Length > 10 ? "TCKN" : "VKN";
                            }
                        }
                        #endregion

                        #region "Satici vergi numarasi cekiliyor"
                        if (invoice.AccountingSupplierParty != null && invoice.AccountingSupplierParty.Party != null &&
                            invoice.AccountingSupplierParty.Party.PartyIdentification != null &&
                            invoice.AccountingSupplierParty.Party.PartyIdentification.Any())
                        {
                            var partyTypes = invoice.AccountingSupplierParty.Party.PartyIdentification.Where(
                                    t => t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ||
                                         t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));
                            vendorTaxType = partyTypes.Any() ? partyTypes.First().ID.schemeID : vendorTaxType;
                        }
                        #endregion

                        #region "zarftan gelen satici vergi numarasi cekiliyor"
                        else
                        {
                            if (request.StandardBusinessDocument != null &&
                                request.StandardBusinessDocument.StandardBusinessDocumentHeader != null &&
                                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender != null &&
                                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender.Any())
                            {
                                var senderInfo = request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender[0];
                                var identifier =
                                    senderInfo.ContactInformation.Where(
                                            t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier)
                                        .DefaultIfEmpty(new ContactInformation()).First();


                                vendorTaxType = identifier.Contact.Length > 10 ? "TCKN" : "VKN";
                            }
                        }
                        #endregion
                    }
                }
                else
                {
                    #region "zarftan gelen musteri vergi numarasi cekiliyor"

                    if (request.StandardBusinessDocument != null &&
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader != null &&
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver != null &&
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.Any())
                    {
                        var receiverInfo = request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver[0];
                        var identifier =
                            receiverInfo.ContactInformation.Where(
                                    t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier)
                                .DefaultIfEmpty(new ContactInformation()).First();


                        custTaxType = identifier.Contact.Length > 10 ? "TCKN" : "VKN";
                    }

                    #endregion

                    #region "zarftan gelen satici vergi numarasi cekiliyor"

                    if (request.StandardBusinessDocument != null &&
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader != null &&
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender != null &&
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender.Any())
                    {
                        var senderInfo = request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender[0];
                        var identifier =
                            senderInfo.ContactInformation.Where(
                                    t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier)
                                .DefaultIfEmpty(new ContactInformation()).First();


                        vendorTaxType = identifier.Contact.Length > 10 ? "TCKN" : "VKN";
                    }

                    #endregion
                }

                #endregion
            }
            catch (Exception)
            {

            }

            #endregion


            var response = new ApplicationResponseType
                               {
                                   UBLVersionID = { Value = "2.1" },
                                   CustomizationID = { Value = "TR1.2" },
                                   xsiSchemaLocation =
                                       "urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2  ../xsdrt/maindoc/UBL-ApplicationResponse-2.1.xsd"
                               };

            #region "Gonderen/Alici Taxpayer bilgileri setleniyor"

            if (request.StandardBusinessDocument != null &&
                request.StandardBusinessDocument.StandardBusinessDocumentHeader != null &&
                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender != null &&
                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender.Any())
            {
                var identifier =
                        request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender[0].
                            ContactInformation.Where(
                                t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier).
                            DefaultIfEmpty(new ContactInformation()).First();
                var name =
                    request.StandardBusinessDocument.StandardBusinessDocumentHeader.Sender[0].
                        ContactInformation.Where(
                            t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itName).DefaultIfEmpty(new ContactInformation())
                    .First();


                response.ReceiverParty = new PartyType();
                response.ReceiverParty.AddPartyIdentification(new PartyIdentificationType(identifier.Contact, vendorTaxType));
                response.ReceiverParty.PartyName = new PartyNameType { Name = new NameType1 { Value = name.Contact } };
                response.ReceiverParty.PostalAddress = new AddressType();
                response.ReceiverParty.PostalAddress.StreetName = new StreetNameType();
                response.ReceiverParty.PostalAddress.CitySubdivisionName = new CitySubdivisionNameType();
                response.ReceiverParty.PostalAddress.CityName = new CityNameType();
                response.ReceiverParty.PostalAddress.PostalZone = new PostalZoneType();
                response.ReceiverParty.PostalAddress.Region = new RegionType();
                response.ReceiverParty.PostalAddress.Country = new CountryType();
                response.ReceiverParty.PostalAddress.Country.Name = new NameType1();
            }

            if (request.StandardBusinessDocument != null &&
                request.StandardBusinessDocument.StandardBusinessDocumentHeader != null &&
                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver != null &&
                request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.Any())
            {
                var identifier =
                    request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver[0].ContactInformation.Where(
                        t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier).DefaultIfEmpty(new ContactInformation()).First();

                var name =
                    request.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver[0].ContactInformation.Where(
                        t => t.ContactTypeIdentifier == ContactTypeIdentifierType.itName)
                        .DefaultIfEmpty(
                            new ContactInformation()).First();


                response.SenderParty = new PartyType();
                response.SenderParty.AddPartyIdentification(new PartyIdentificationType(identifier.Contact, custTaxType));
                response.SenderParty.PartyName = new PartyNameType { Name = new NameType1 { Value = name.Contact } };
                response.SenderParty.PostalAddress = new AddressType();
                response.SenderParty.PostalAddress.StreetName = new StreetNameType();
                response.SenderParty.PostalAddress.CitySubdivisionName = new CitySubdivisionNameType();
                response.SenderParty.PostalAddress.CityName = new CityNameType();
                response.SenderParty.PostalAddress.PostalZone = new PostalZoneType();
                response.SenderParty.PostalAddress.Region = new RegionType();
                response.SenderParty.PostalAddress.Country = new CountryType();
                response.SenderParty.PostalAddress.Country.Name = new NameType1();
            }

            #endregion

            response.AddDocumentResponse(new DocumentResponseType());
            response.DocumentResponse[0].Response = new ResponseType();
            response.DocumentResponse[0].Response.ResponseCode = new ResponseCodeType { Value = "S_APR" };

            response.DocumentResponse[0].Response.AddDescription(new DescriptionType { Value = "Sistem Uygulama Yaniti" });

            response.DocumentResponse[0].DocumentReference = new DocumentReferenceType();
            response.DocumentResponse[0].DocumentReference.ID = new IDType { Value = docuentId };
            response.DocumentResponse[0].DocumentReference.IssueDate = new IssueDateType { Value = DateTime.Today };
            response.DocumentResponse[0].DocumentReference.DocumentTypeCode = new DocumentTypeCodeType { Value = "SENDERENVELOPE" };
            response.DocumentResponse[0].DocumentReference.DocumentType = new DocumentTypeType { Value = "SENDERENVELOPE" };

            response.DocumentResponse[0].AddLineResponse(new LineResponseType());
            response.DocumentResponse[0].LineResponse[0].LineReference = new LineReferenceType();
            response.DocumentResponse[0].LineResponse[0].LineReference.LineID = new LineIDType { Value = "0" };
            response.DocumentResponse[0].LineResponse[0].LineReference.DocumentReference = new DocumentReferenceType();
            response.DocumentResponse[0].LineResponse[0].LineReference.DocumentReference.ID = new IDType { Value = docuentId };
            response.DocumentResponse[0].LineResponse[0].LineReference.DocumentReference.IssueDate = new IssueDateType { Value = DateTime.Today };

            response.DocumentResponse[0].LineResponse[0].AddResponse(new ResponseType
                                                                         {
                                                                             ResponseCode =
                                                                                 new ResponseCodeType
                                                                                     {
                                                                                         Value =
                                                                                             ((short)
                                                                                              stateCode).ToString()
                                                                                     }
                                                                         });

            response.DocumentResponse[0].LineResponse[0].Response[0].AddDescription(
                new DescriptionType { Value = stateDesc });

            response.UBLExtensions = null;

            return response;
        }

        /// <summary>
        ///     Zarfin byteslarindan insert icin gerekli parametreler cekiliyor. Byte dizisi zarfin kendisi.
        /// </summary>
        /// <param name="documentRequest"></param>
        /// <returns></returns>
        public InsertEnvelopeRequest GetInsertEnvelopeRequest(byte[] documentRequest)
        {
            var request = new InsertEnvelopeRequest();

            var contents = ZipOperations.ExtractAll(documentRequest);

            if (!contents.Any()) return request;

            request.XmlString =
                Conversions.XmlByteArrayToString(
                    contents.Where(t => t.Type == ZipContentType.Xml).DefaultIfEmpty(new ZipContent()).
                        First().ContentBytes);

            request.XsltBytes =
                contents.Where(t => t.Type == ZipContentType.Xslt).DefaultIfEmpty(new ZipContent()).First().
                    ContentBytes;

            return request;
        }


        /// <summary>
        ///     Zarfin byteslarindan insert icin gerekli parametreler cekiliyor. Byte dizisi invoice un kendisi.
        /// </summary>
        /// <param name="documentRequest"></param>
        /// <returns></returns>
        public InsertInvoiceRequest GetInsertInvoiceRequest(byte[] documentRequest)
        {
            var request = new InsertInvoiceRequest();

            var contents = ZipOperations.ExtractAll(documentRequest);

            if (!contents.Any()) return request;

            request.XmlString =
                Conversions.XmlByteArrayToString(
                    contents.Where(t => t.Type == ZipContentType.Xml).DefaultIfEmpty(new ZipContent()).
                        First().ContentBytes);

            request.XsltBytes =
                contents.Where(t => t.Type == ZipContentType.Xslt).DefaultIfEmpty(new ZipContent()).First().
                    ContentBytes;

            return request;
        }

        /// <summary>
        ///     Zarfin byteslarindan insert icin gerekli parametreler cekiliyor. Byte dizisi Despatch un kendisi.
        /// </summary>
        /// <param name="documentRequest"></param>
        /// <returns></returns>
        public InsertDespatchRequest GetInsertDespatchRequest(byte[] documentRequest)
        {
            var request = new InsertDespatchRequest();

            var contents = ZipOperations.ExtractAll(documentRequest);

            if (!contents.Any()) return request;

            request.XmlString =
                Conversions.XmlByteArrayToString(
                    contents.Where(t => t.Type == ZipContentType.Xml).DefaultIfEmpty(new ZipContent()).
                        First().ContentBytes);

            request.XsltBytes =
                contents.Where(t => t.Type == ZipContentType.Xslt).DefaultIfEmpty(new ZipContent()).First().
                    ContentBytes;

            return request;
        }

        /// <summary>
        /// Zarf ID sine gore masterlari tekrar olusturur, girdigi taqdirde profile ID ile ayni
        /// </summary>
        /// <param name="zarfInckeyno"></param>
        /// <returns></returns>
        #region "regenerateCodes"

        public string ReCreateMasAndKalem(int zarfInckeyno)
        {
            var zarfRepo = new EFatZarfRepository();
            byte profileId;
            var invoices = zarfRepo.GetEnvelopeInvoices(zarfInckeyno, out profileId);

            if (invoices == null || !invoices.Any())
                return string.Empty;

            var result = new InsertEnvelopeResult
                             {
                                 InvoiceItems = new Dictionary<InvoiceType, TBLEFATURA>(),
                                 DespatchItems = new Dictionary<DespatchAdviceType, TBLEFATURA>(),
                                 Zarf = EFaturaRepository.GetEnvelopeWithInckeyNo(zarfInckeyno),
                                 IoType = invoices.First().FTIRSIP
                             };
            result.Zarf.PROFILEID = profileId;



            if (profileId == 4)
            {
                foreach (var item in invoices)
                {
                    if ((result.Zarf.TIP == 1 && (item.FTIRSIP != "3" && item.FTIRSIP != "8")) ||
                        (result.Zarf.TIP == 2 && item.FTIRSIP != "4")) continue;
                    result.IoType = result.Zarf.TIP == 1 ? "1" : "2";

                    var invoice = (DespatchAdviceType)Serialization.DeSerializeObject(
                        GetXmlByZarfInckeynoAndUuid(zarfInckeyno, item.UUID),
                        typeof(DespatchAdviceType));

                    result.DespatchItems.Add(invoice, item);
                }
                return CreateMasAndKalemForDespatch(result);
            }
            foreach (var item in invoices)
            {
                if ((result.Zarf.TIP == 1 && item.FTIRSIP != "1" && item.FTIRSIP != "3" && item.FTIRSIP != "P") ||
                    (result.Zarf.TIP == 2 && item.FTIRSIP != "2")) continue;
                result.IoType = result.Zarf.TIP == 1 ? "1" : "2";

                var invoice = (InvoiceType)Serialization.DeSerializeObject(
                    GetXmlByZarfInckeynoAndUuid(zarfInckeyno, item.UUID),
                    typeof(InvoiceType));

                result.InvoiceItems.Add(invoice, item);
            }
            return CreateMasAndKalem(result);
        }

        /// <summary>
        /// EFatura inckeyno sunun alacagi gibi id de profil id de alarak, efatura sonrasi calisan kodu calisitiyor. fatura icin gecerli
        /// </summary>
        /// <param name="efaturaInckeyno"></param>
        /// <returns></returns>
        public string ReCreateMasAndKalemFromInvoice(int efaturaInckeyno, byte profileId)
        {
            var efatRepo = new EFatRepository();
            var invoice = efatRepo.GetInvoice(efaturaInckeyno);
            if (invoice == null)
                return string.Format("{0} INCKEYNO degerine sahip efatura bulunamadi", efaturaInckeyno);

            var result = new InsertEnvelopeResult
            {
                InvoiceItems = new Dictionary<InvoiceType, TBLEFATURA>(),
                Zarf = new TBLEFATZARF { PROFILEID = profileId, ZARFID = invoice.ZARFID },
                IoType = invoice.FTIRSIP
            };

            var xml = string.IsNullOrEmpty(invoice.XMLVERI)
                ? GetXmlByZarfIdAndUuid(invoice.ZARFID, invoice.UUID)
                : invoice.XMLVERI;

            var invoiceItem = (InvoiceType)Serialization.DeSerializeObject(xml, typeof(InvoiceType));
            result.InvoiceItems.Add(invoiceItem, invoice);

            return CreateMasAndKalem(result);
        }

        public string ReCreateMasAndKalemFromDespatch(int efaturaInckeyno, byte profileId)
        {
            var efatRepo = new EFatRepository();
            var despatch = efatRepo.GetInvoice(efaturaInckeyno);
            if (despatch == null)
                return string.Format("{0} INCKEYNO degerine sahip efatura bulunamadi", efaturaInckeyno);

            var result = new InsertEnvelopeResult
            {
                DespatchItems = new Dictionary<DespatchAdviceType, TBLEFATURA>(),
                Zarf = new TBLEFATZARF { PROFILEID = profileId, ZARFID = despatch.ZARFID },
                IoType = despatch.FTIRSIP
            };

            var xml = string.IsNullOrEmpty(despatch.XMLVERI)
                ? GetXmlByZarfIdAndUuid(despatch.ZARFID, despatch.UUID)
                : despatch.XMLVERI;

            var despatchItem = (DespatchAdviceType)Serialization.DeSerializeObject(xml, typeof(DespatchAdviceType));
            result.DespatchItems.Add(despatchItem, despatch);

            return CreateMasAndKalemForDespatch(result);
        }

        #endregion
    }
}
