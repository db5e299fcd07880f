using System;
using System.Collections.Generic;
using System.Linq;
using EFatura.Enums;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Service;
using Dorlevel.Framework.Utils.Extensions;
using Partner = Dorlevel.EFatura.Envelope.Partner;
using StandardBusinessDocument = Dorlevel.EFatura.Envelope.StandardBusinessDocument;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {
        public InsertEnvelopeResult InsertEnvelope(InsertEnvelopeRequest request, short branchCode)
        {
            StandardBusinessDocument sbdh = request.StandardBusinessDocument;
            ContactInformation[] senderNameContactInformations = (from r in sbdh.StandardBusinessDocumentHeader.Sender
                                                  from c in r.ContactInformation
                                                  where c.ContactTypeIdentifier == ContactTypeIdentifierType.itName
                                                  select c).ToArray();
            string envelopeSenderName = senderNameContactInformations.Any() ? senderNameContactInformations.First().Contact : string.Empty;
            ContactInformation[] senderTaxContactInformations = (from r in sbdh.StandardBusinessDocumentHeader.Sender
                                                                 from c in r.ContactInformation
                                                                 where c.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier
                                                                 select c).ToArray();
            string envelopeSenderTax = senderTaxContactInformations.Any() ? senderTaxContactInformations.First().Contact : string.Empty;

            string profileId = string.Empty;
            string irsalStatu = string.Empty;
            bool isDespatchAdvice = false;

            if (request.PackageElements != null && request.PackageElements.Count > 0)
            {
                foreach (BaseElement package in request.PackageElements)
                {
                    if (package.GetType() == typeof(DespatchAdviceType))
                    {
                        DespatchAdviceType despatchAdvice = (DespatchAdviceType)request.PackageElements.Where(t =>  t.GetType() == typeof(DespatchAdviceType)).DefaultIfEmpty(new DespatchAdviceType()
                        {
                            ProfileID = new ProfileIDType("TEMELIRSALIYE")
                        }).First();
                        profileId = despatchAdvice.ProfileID.Value;
                        isDespatchAdvice = true;
                    }
                }

                if (profileId == string.Empty)
                {
                    InvoiceType invoice = (InvoiceType)request.PackageElements.Where(t => t.GetType() == typeof(InvoiceType)).DefaultIfEmpty(new InvoiceType()
                    {
                        ProfileID = new ProfileIDType("TEMELFATURA")
                    }).First();
                    profileId = invoice.ProfileID.Value;
                }
            }

            List<TBLEFATYANIT> eFaturaAppResponse = new List<TBLEFATYANIT>();
            List<TBLEFATURA> listEFatura = new List<TBLEFATURA>();
            List<InvoiceType> listInvoice = new List<InvoiceType>();
            List<DespatchAdviceType> listDespatchType = new List<DespatchAdviceType>();

            TBLEFATZARF zarf = EFaturaRepository.GetEnvelopeWithBranch(sbdh.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, branchCode, request.IoType);
            if (zarf != null)
                throw new ExistingEnvelopeIdException();
            byte eFaturaType;
            if (profileId.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase)) //TICARI FATURA
            {
                eFaturaType = 1;
            }
            else if (profileId.Equals("HKS", StringComparison.InvariantCultureIgnoreCase)) //HKS
            {
                eFaturaType = 5;
                if (isDespatchAdvice)
                    irsalStatu = request.IoType == 1 ? "3" : "4";
            }
            else if (profileId.Equals("TEMELFATURA", StringComparison.InvariantCultureIgnoreCase)) //TEMEL FATURA
            {
                eFaturaType = 0;
            }
            else if (profileId.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase)) //IHRACAT
            {
                eFaturaType = 2;
            }
            else if (profileId.Equals("TEMELIRSALIYE", StringComparison.InvariantCultureIgnoreCase)) //TEMEL IRSALIYE
            {
                eFaturaType = 4;
                irsalStatu = request.IoType == 1 ? "3" : "4";
            }
            else if (profileId.Equals("HKSIRSALIYE", StringComparison.InvariantCultureIgnoreCase)) //HKSIRSALIYE
            {
                eFaturaType = 5;
                irsalStatu = request.IoType == 1 ? "3" : "4";
            }
            else
            {
                eFaturaType = 3;
            }

            TBLEFATZARF newZarf = new TBLEFATZARF()
            {
                ZARFID = sbdh.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier,
                SUBE_KODU = branchCode,
                TARIH = sbdh.StandardBusinessDocumentHeader.DocumentIdentification.CreationDateAndTime,
                ZARFTIP = (byte)sbdh.StandardBusinessDocumentHeader.DocumentIdentification.Type,
                TIP = request.IoType,
                DURUM = (short)request.StateCode,
                XMLVERI = request.XmlString,
                KAYITTARIHI = request.CurrentDate == DateTime.MinValue ? DateTime.Now : request.CurrentDate,
                KAYITYAPANKUL = "SERVIS",
                PROFILEID = eFaturaType,
                YEDEK3 = 0,
                CARI_KODU = string.Empty,
                XSLTVERI = request.XsltBytes,
                FTIRSIP = irsalStatu
            };

            if (request.PackageElements != null)
            {
                foreach (BaseElement package in request.PackageElements)
                {
                    if (package.GetType() == typeof (ReceiptAdviceType))
                    {
                        bool dateLimitExceded = false;
                        short durum = 0;
                        var receiptAdvice = (ReceiptAdviceType) package;
                        var irsaliyeRefUuid = receiptAdvice.GetReferenceId();

                        EFatZarfRepository zarfIslemleri = new EFatZarfRepository();
                        TBLEFATZARF irsaliye = zarfIslemleri.GetEnvelopeFromApplicationResponse(irsaliyeRefUuid,
                            branchCode, 1);

                        if (!string.IsNullOrEmpty(irsaliyeRefUuid) && irsaliye.INCKEYNO != 0)
                        {
                            if ((irsaliye.GUNCELLEMETARIHI.HasValue && irsaliye.GUNCELLEMETARIHI.Value != DateTime.MinValue) && irsaliye != null && request.CheckAppResonseDate && irsaliye.GUNCELLEMETARIHI.Value.AddDays(8) < DateTime.Now)
                            {
                                InsertLog(string.Format("{0} zarfi icin 1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)", newZarf.ZARFID));
                                newZarf.DURUM = 1195;
                                newZarf.ACIKLAMA = "1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)";
                                dateLimitExceded = true;
                            }
                            else if (!irsaliye.GUNCELLEMETARIHI.HasValue && irsaliye != null && request.CheckAppResonseDate && irsaliye.KAYITTARIHI.Value.AddDays(8) < DateTime.Now)
                            {
                                InsertLog(string.Format("{0} zarfi icin 1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)", newZarf.ZARFID));
                                newZarf.DURUM = 1195;
                                newZarf.ACIKLAMA = "1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)";
                                dateLimitExceded = true;
                            }
                        }

                        if (_validateSignature)
                            ValidateSignature(receiptAdvice.XmlContent, newZarf.ZARFID, receiptAdvice.UUID.Value);

                        var totalReceiveQuantity = receiptAdvice.ReceiptLine.Sum(K => K.ReceivedQuantity == null ? 0 : K.ReceivedQuantity.DoubleValue);
                        var totalRejectQuantity = receiptAdvice.ReceiptLine.Sum(K => K.RejectedQuantity == null ? 0 : K.RejectedQuantity.DoubleValue);
                        var HasReceiveQuantity = (receiptAdvice.ReceiptLine.Sum(K => K.ReceivedQuantity == null ? 0 : K.ReceivedQuantity.DoubleValue) > 0);
                        var HasRejectQuantity = (receiptAdvice.ReceiptLine.Sum(K => K.RejectedQuantity == null ? 0 : K.RejectedQuantity.DoubleValue) > 0);
                        var HasItemComplaint = receiptAdvice.ReceiptLine.Sum(K => K.OversupplyQuantity == null ? 0 : K.OversupplyQuantity.DoubleValue) > 0;
                        var HasShortQuantity = receiptAdvice.ReceiptLine.Sum(K => K.ShortQuantity == null ? 0 : K.ShortQuantity.DoubleValue) > 0;
                        var HasTimingComplaint = receiptAdvice.ReceiptLine.Where(K => (K.TimingComplaint == null ? "" : K.TimingComplaint.Value) != "").Select(K => K.Item).Count() > 0;

                        if ((HasShortQuantity || HasTimingComplaint || HasItemComplaint))
                            durum = 3;
                        else if ((!HasRejectQuantity || HasReceiveQuantity) && (totalReceiveQuantity != totalRejectQuantity))
                            durum = (HasReceiveQuantity == true && HasRejectQuantity == true) ? (short)3 : (short)0;
                        else
                            durum = 1;

                        TBLEFATYANIT newResponse = new TBLEFATYANIT()
                        {
                            YANITID = receiptAdvice.UUID.Value,
                            TARIH = receiptAdvice.IssueDate.Value,
                            XMLVERI = " ",
                            DURUM = dateLimitExceded ? newZarf.DURUM : durum,
                            ZARFID = newZarf.ZARFID,
                            REFZARFID = receiptAdvice.GetReferenceId(),
                            KAYITYAPANKUL = "SERVIS",
                            KAYITTARIHI = request.CurrentDate == DateTime.MinValue ? DateTime.Now : request.CurrentDate,
                            YEDEK9 = receiptAdvice.ID.Value,
                            YEDEK10 = "E"
                        };

                        switch (newResponse.DURUM)
                        {
                            case 1:
                                newResponse.YEDEK1 = "R";
                                break;
                            case 0:
                                newResponse.YEDEK1 = "K";
                                break;
                            case 3:
                                newResponse.YEDEK1 = "P";
                                break;
                        }

                        if (receiptAdvice.ReceiptLine != null)
                        {
                            foreach (ReceiptLineType receiptLine in receiptAdvice.ReceiptLine)
                            {
                                TBLEIRSYANITKALEM irsaliyeAppLine = new TBLEIRSYANITKALEM()
                                {
                                    REFYANITID = receiptAdvice.UUID.Value,
                                    KALEM_SIRANO = (receiptLine.DespatchLineReference != null && receiptLine.DespatchLineReference.First().LineID != null) ? receiptLine.DespatchLineReference.First().LineID.Value.ToInt() : 0,
                                    STOK_KODU = (receiptLine.Item != null && receiptLine.Item.First().SellersItemIdentification != null && receiptLine.Item.First().SellersItemIdentification.ID != null) ? receiptLine.Item.First().SellersItemIdentification.ID.Value : "",
                                    RET_MIKTAR = receiptLine.RejectedQuantity == null ? 0 : receiptLine.RejectedQuantity.DoubleValue,
                                    RET_OLCUBR = (receiptLine.RejectedQuantity != null && receiptLine.RejectedQuantity.unitCode != null) ? receiptLine.RejectedQuantity.unitCode : "",
                                    EKSIK_MIKTAR = receiptLine.ShortQuantity == null ? 0 : receiptLine.ShortQuantity.DoubleValue,
                                    EKSIK_OLCUBR = (receiptLine.ShortQuantity != null && receiptLine.ShortQuantity.unitCode != null) ? receiptLine.ShortQuantity.unitCode : "",
                                    FAZLA_MIKTAR = receiptLine.OversupplyQuantity == null ? 0 : receiptLine.OversupplyQuantity.DoubleValue,
                                    FAZLA_OLCUBR = (receiptLine.OversupplyQuantity != null && receiptLine.OversupplyQuantity.unitCode != null) ? receiptLine.OversupplyQuantity.unitCode : "",
                                    TESLIM_MIKTAR = receiptLine.ReceivedQuantity == null ? 0 : receiptLine.ReceivedQuantity.DoubleValue,
                                    TESLIM_OLCUBR = (receiptLine.ReceivedQuantity != null && receiptLine.ReceivedQuantity.unitCode != null) ? receiptLine.ReceivedQuantity.unitCode : "",
                                    KALEM_ACIKLAMA = receiptLine.Note == null ? "" : receiptLine.Note.First().Value,
                                    KAYITYAPANKUL = "SERVIS",
                                    KAYITTARIHI = request.CurrentDate == DateTime.MinValue ? DateTime.Now : request.CurrentDate
                                };

                                string olcubr = string.Empty;
                                string stkisim = string.Empty;

                                irsaliyeAppLine.IRSALIYE_MIKTAR = (irsaliyeAppLine.KALEM_SIRANO == 0 ? 0 : EFaturaRepository.GetGcmikFromEIrsKalem(newResponse.REFZARFID, irsaliyeAppLine.KALEM_SIRANO, out olcubr, out stkisim));
                                irsaliyeAppLine.IRSALIYE_OLCUBR = olcubr ?? "";
                                irsaliyeAppLine.STOK_ISIM = stkisim ?? "";

                                if (irsaliyeAppLine.IRSALIYE_MIKTAR == irsaliyeAppLine.TESLIM_MIKTAR)
                                    irsaliyeAppLine.DURUM = "0";
                                else if (irsaliyeAppLine.IRSALIYE_MIKTAR == irsaliyeAppLine.RET_MIKTAR)
                                    irsaliyeAppLine.DURUM = "1";
                                else
                                    irsaliyeAppLine.DURUM = "3";


                                newResponse.AddEIrsYanitKalem(irsaliyeAppLine);
                            }
                        }

                        eFaturaAppResponse.Add(newResponse);
                    }
                    else if (package.GetType() == typeof (ApplicationResponseType))
                    {
                        bool dateLimitExceded = false;
                        string responseCode;

                        var response = (ApplicationResponseType) package;

                        if (response.ProfileID != null && !string.IsNullOrEmpty(response.ProfileID.Value) && response.ProfileID.Value.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase))
                        {
                            responseCode = response.GetApplicationResponseCode();
                        }
                        else
                        {
                            responseCode = response.GetResponseCode();
                        }

                        if (string.IsNullOrEmpty(responseCode))
                            responseCode = response.GetApplicationResponseCode();

                        short durum;
                        if (response.ProfileID != null && !string.IsNullOrEmpty(response.ProfileID.Value) && response.ProfileID.Value.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase))
                        {
                            var ticariUuid = response.GetReferenceId();
                            EFatZarfRepository zarfIslemleri = new EFatZarfRepository();
                            TBLEFATZARF ticari = zarfIslemleri.GetEnvelopeFromApplicationResponse(ticariUuid,
                                    branchCode, 1);
                            if (!string.IsNullOrEmpty(ticariUuid) && ticari.INCKEYNO != 0)
                            {
                                if (ticari.GUNCELLEMETARIHI.HasValue && ticari != null && request.CheckAppResonseDate && ticari.GUNCELLEMETARIHI.Value.AddDays(8) < DateTime.Now)
                                {
                                    InsertLog(string.Format("{0} zarfi icin 1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)", newZarf.ZARFID));
                                    newZarf.DURUM = 1195;
                                    newZarf.ACIKLAMA = "1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)";
                                    dateLimitExceded = true;
                                }
                                else if (!ticari.GUNCELLEMETARIHI.HasValue && ticari != null && request.CheckAppResonseDate && ticari.KAYITTARIHI.Value.AddDays(8) < DateTime.Now)
                                {
                                    InsertLog(string.Format("{0} zarfi icin 1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)", newZarf.ZARFID));
                                    newZarf.DURUM = 1195;
                                    newZarf.ACIKLAMA = "1195(Uygulama yanıtı 8 gün geciktiği için cevap kabul edilmedi)";
                                    dateLimitExceded = true;
                                }
                            }
                            durum = responseCode.Equals("KABUL", StringComparison.InvariantCultureIgnoreCase) ? (short)0 : (short)1;
                            if (_validateSignature)
                                ValidateSignature(response.XmlContent, newZarf.ZARFID, response.UUID.Value);
                        }
                        else if (response.ProfileID != null && !string.IsNullOrEmpty(response.ProfileID.Value) && response.ProfileID.Value.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase))
                        {
                            durum = responseCode.Equals("KABUL", StringComparison.InvariantCultureIgnoreCase) ? (short)0 : (short)1;
                        }
                        else
                        {
                            short.TryParse(responseCode, out durum);
                        }


                        TBLEFATYANIT newResponse = new TBLEFATYANIT
                        {
                            YANITID = response.UUID.Value,
                            TARIH = response.IssueDate.Value,
                            XMLVERI = " ",
                            DURUM = dateLimitExceded ? newZarf.DURUM : durum,
                            ZARFID = newZarf.ZARFID,
                            REFZARFID = response.GetReferenceId(),
                            KAYITYAPANKUL = "SERVIS",
                            KAYITTARIHI = request.CurrentDate == DateTime.MinValue ? DateTime.Now : request.CurrentDate
                        };
                        if (response.SenderParty != null && response.SenderParty.PartyIdentification != null && response.SenderParty.PartyIdentification.Length > 0)
                        {
                            var ettn = response.SenderParty.PartyIdentification.Where(t => t.ID != null && !string.IsNullOrEmpty(t.ID.schemeID) && t.ID.schemeID.Equals("GTB_REFNO", StringComparison.InvariantCultureIgnoreCase)).Select(t => t.ID.Value).DefaultIfEmpty(null).First();
                            newResponse.YEDEK9 = ettn;
                            var ithalatci = response.SenderParty.PartyIdentification.Where(t => t.ID != null && !string.IsNullOrEmpty(t.ID.schemeID) && t.ID.schemeID.Equals("GTB_GCB_TESCILNO", StringComparison.InvariantCultureIgnoreCase)).Select(t => t.ID.Value).DefaultIfEmpty(null).First();
                            var invDate = response.SenderParty.PartyIdentification.Where(t => t.ID != null && !string.IsNullOrEmpty(t.ID.schemeID) && t.ID.schemeID.Equals("GTB_FIILI_IHRACAT_TARIHI", StringComparison.InvariantCultureIgnoreCase)).Select(t => t.ID.Value).DefaultIfEmpty(null).First();
                            if (!string.IsNullOrEmpty(invDate))
                            {
                                DateTime ihracatFiiliTarih;
                                bool converted = DateTime.TryParseExact(invDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out ihracatFiiliTarih);
                                if (converted)
                                {
                                    newResponse.YEDEK8 = ihracatFiiliTarih;
                                }
                            }

                            newResponse.YEDEK10 = ithalatci;
                        }

                        eFaturaAppResponse.Add(newResponse);
                    }
                    else if (package.GetType() == typeof (InvoiceType))
                    {
                        var invoice = (InvoiceType)package;
                        if (invoice == null || invoice.ID == null)
                        {
                            newZarf.DURUM = 1150;
                            return new InsertEnvelopeResult { Zarf = newZarf };
                        }

                        listInvoice.Add(invoice);

                        string senderName = string.Empty;
                        string senderTax = string.Empty;
                        if ((invoice.AccountingSupplierParty != null && invoice.AccountingSupplierParty.Party != null) && (invoice.AccountingSupplierParty.Party.PartyIdentification != null) && invoice.AccountingSupplierParty.Party.PartyIdentification.Any())
                        {
                            var partyIdentificationTypes = invoice.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) || t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));
                            senderTax = partyIdentificationTypes.Any() ? partyIdentificationTypes.First().ID.Value : string.Empty;
                        }
                        if ((invoice.AccountingSupplierParty != null && invoice.AccountingSupplierParty.Party != null) && invoice.AccountingSupplierParty.Party.PartyName != null)
                        {
                            senderName = invoice.AccountingSupplierParty.Party.PartyName.Name.Value;
                        }

                        if (string.IsNullOrEmpty(senderName) && string.IsNullOrEmpty(envelopeSenderName) && invoice.AccountingSupplierParty.Party.Person != null)
                        {
                            senderName = string.Format("{0} {1}", invoice.AccountingSupplierParty.Party.Person.FirstName == null ? string.Empty : invoice.AccountingSupplierParty.Party.Person.FirstName.Value, invoice.AccountingSupplierParty.Party.Person.FamilyName == null ? string.Empty : invoice.AccountingSupplierParty.Party.Person.FamilyName.Value).SafeSubstring(0, 100);
                        }
                        TBLEFATURA eFatura = new TBLEFATURA()
                        {
                            SUBE_KODU = newZarf.SUBE_KODU,
                            GIB_FATIRS_NO = invoice.ID.Value,
                            FTIRSIP = request.IoType.ToString(),
                            TARIH = invoice.IssueDate.Value,
                            XMLVERI = " ",
                            DURUM = (request.IoType == 1)?(byte)2:(byte)1,
                            ZARFID = newZarf.ZARFID,
                            UUID = invoice.UUID.Value,
                            SENDERNAME = string.IsNullOrEmpty(senderName) ? envelopeSenderName : senderName,
                            SENDERVNO = string.IsNullOrEmpty(senderTax) ? envelopeSenderTax : senderTax,
                            KAYITTARIHI = request.CurrentDate == DateTime.MinValue ? DateTime.Now : request.CurrentDate,
                            KAYITYAPANKUL = "SERVIS"                            
                        };
                        if (_validateSignature)
                            ValidateSignature(invoice.XmlContent, newZarf.ZARFID, invoice.UUID.Value);
                        listEFatura.Add(eFatura);
                    }
                    else if (package.GetType() == typeof(DespatchAdviceType))
                    {
                        var despatchType = (DespatchAdviceType)package;
                        if (despatchType == null || despatchType.ID == null)
                        {
                            newZarf.DURUM = 1150;
                            return new InsertEnvelopeResult { Zarf = newZarf };
                        }
                        listDespatchType.Add(despatchType);
                        string senderName = string.Empty;
                        string senderTax = string.Empty;
                        if ((despatchType.DespatchSupplierParty != null && despatchType.DespatchSupplierParty.Party != null) && (despatchType.DespatchSupplierParty.Party.PartyIdentification != null) && despatchType.DespatchSupplierParty.Party.PartyIdentification.Any())
                        {
                            var partyIdentificationTypes = despatchType.DespatchSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) || t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));
                            senderTax = partyIdentificationTypes.Any() ? partyIdentificationTypes.First().ID.Value : string.Empty;
                        }
                        if ((despatchType.DespatchSupplierParty != null && despatchType.DespatchSupplierParty.Party != null) && despatchType.DespatchSupplierParty.Party.PartyName != null)
                        {
                            senderName = despatchType.DespatchSupplierParty.Party.PartyName.Name.Value;
                        }

                        if (string.IsNullOrEmpty(senderName) && string.IsNullOrEmpty(envelopeSenderName) && despatchType.DespatchSupplierParty.Party.Person != null)
                        {
                            senderName = string.Format("{0} {1}", despatchType.DespatchSupplierParty.Party.Person.FirstName == null ? string.Empty : despatchType.DespatchSupplierParty.Party.Person.FirstName.Value, despatchType.DespatchSupplierParty.Party.Person.FamilyName == null ? string.Empty : despatchType.DespatchSupplierParty.Party.Person.FamilyName.Value).SafeSubstring(0, 100);
                        }
                        TBLEFATURA eFatura = new TBLEFATURA()
                        {
                            SUBE_KODU = newZarf.SUBE_KODU,
                            GIB_FATIRS_NO = despatchType.ID.Value,
                            FTIRSIP = request.IoType == 1 ? "3" : "4",
                            TARIH = despatchType.IssueDate.Value,
                            XMLVERI = " ",
                            DURUM = (request.IoType == 1) ? (byte)2 : (byte)1,
                            ZARFID = newZarf.ZARFID,
                            UUID = despatchType.UUID.Value,
                            SENDERNAME = string.IsNullOrEmpty(senderName) ? envelopeSenderName : senderName,
                            SENDERVNO = string.IsNullOrEmpty(senderTax) ? envelopeSenderTax : senderTax,
                            KAYITTARIHI = request.CurrentDate == DateTime.MinValue ? DateTime.Now : request.CurrentDate,
                            KAYITYAPANKUL = "SERVIS"
                        };
                        if (_validateSignature)
                            ValidateSignature(despatchType.XmlContent, newZarf.ZARFID, despatchType.UUID.Value);
                        listEFatura.Add(eFatura);
                    }
                }
            }
            EFaturaRepository.InsertEnvelope(newZarf, eFaturaAppResponse, listEFatura);
            newZarf.XMLVERI = null;
            if (listEFatura.Any())
                foreach (var item in listEFatura)
                {
                    item.XMLVERI = null;
                }
            GC.Collect();
            var invoiceItems = listInvoice.ToDictionary(invoiceType => invoiceType, invoiceType => listEFatura.First(t => t.UUID == invoiceType.UUID.Value));
            var despatchItems = listDespatchType.ToDictionary(despatchType => despatchType,despatchType => listEFatura.First(t => t.UUID == despatchType.UUID.Value));
            return new InsertEnvelopeResult { Zarf = newZarf, InvoiceItems = invoiceItems, DespatchItems = despatchItems };
        }


    }
}
