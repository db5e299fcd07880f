using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using Dorlevel.EFatura.Certificate;
using Dorlevel.EFatura.Service;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.Enums;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.Utility;
using static Dorlevel.EFatura.DataObjects.Extensions;
using Dorlevel.Framework.Data.Framework;

namespace EFatura.Utility
{
    /// <summary>
    /// Envelope datalarını oluşturan class
    /// </summary>
    [ComVisible(false)]
    public partial class EnvelopeHelper
    {
        /// <summary>
        /// Fatura kalem vergi satırlarını yükler
        /// </summary>
        /// <param name="invoiceLineType">UBL verisi</param>
        /// <param name="efatKalem">Kaydedilecek objedeki datası</param>
        private void ParseEFatKalemTax(InvoiceLineType invoiceLineType, TBLEFATKALEM efatKalem)
        {
            decimal? nullableValue = null;

            if (invoiceLineType.TaxTotal != null && invoiceLineType.TaxTotal.TaxSubtotal != null && invoiceLineType.TaxTotal.TaxSubtotal.Length > 0)
            {
                foreach (TaxSubtotalType taxSubTotal in invoiceLineType.TaxTotal.TaxSubtotal)
                {
                    TBLEFATKALEMTAX vergiKayit = new TBLEFATKALEMTAX
                    {
                        TAXABLEAMOUNT = (taxSubTotal.TaxableAmount != null ? taxSubTotal.TaxableAmount.Value.ToDecimal() : nullableValue),
                        TAXAMOUNT = (taxSubTotal.TaxAmount != null ? taxSubTotal.TaxAmount.Value.ToDecimal() : nullableValue),
                        CALCULATIONSEQUENCENUMERIC = (taxSubTotal.CalculationSequenceNumeric != null ? taxSubTotal.CalculationSequenceNumeric.Value.ToDecimal() : nullableValue),
                        TRANSACTIONCURRENCYTAXAMOUNT = (taxSubTotal.TransactionCurrencyTaxAmount != null ? taxSubTotal.TransactionCurrencyTaxAmount.Value.ToDecimal() : nullableValue),
                        TAXPERCENT = (taxSubTotal.Percent != null ? taxSubTotal.Percent.Value.ToDecimal() : nullableValue),
                        BASEUNITMEASURE = (taxSubTotal.BaseUnitMeasure != null ? taxSubTotal.BaseUnitMeasure.Value.ToDecimal() : nullableValue),
                        PERUNITAMOUNT = (taxSubTotal.PerUnitAmount != null ? taxSubTotal.PerUnitAmount.Value.ToDecimal() : nullableValue)
                    };

                    vergiKayit.INVOICELINEID = (efatKalem.I_YEDEK1.HasValue ? efatKalem.I_YEDEK1.Value : 0);
                    
                    TBLEFATKALEMTAX taxRecord = vergiKayit;
                    if (taxSubTotal.TaxCategory != null)
                    {
                        taxRecord.TAXEXEMPTIONREASON = ((taxSubTotal.TaxCategory.TaxExemptionReason != null) ? taxSubTotal.TaxCategory.TaxExemptionReason.Value : null);
                        try
                        {
                            taxRecord.TAXEXEMPTIONREASONCODE = ((taxSubTotal.TaxCategory.TaxExemptionReasonCode != null) ? new int?(Convert.ToInt32(taxSubTotal.TaxCategory.TaxExemptionReasonCode.Value)) : null);
                        }
                        catch { }
                        if (taxSubTotal.TaxCategory.TaxScheme != null)
                        {
                            taxRecord.NAME = ((taxSubTotal.TaxCategory.TaxScheme.Name != null) ? taxSubTotal.TaxCategory.TaxScheme.Name.Value : null);
                            taxRecord.TAXTYPECODE = ((taxSubTotal.TaxCategory.TaxScheme.TaxTypeCode != null) ? taxSubTotal.TaxCategory.TaxScheme.TaxTypeCode.Value : null);
                        }
                    }
                    
                    efatKalem.AddTax(taxRecord);
                }
            }
            if (invoiceLineType.WithholdingTaxTotal != null && invoiceLineType.WithholdingTaxTotal.Length > 0)
            {
                TaxTotalType[] withholdingTaxTotal = invoiceLineType.WithholdingTaxTotal;
                foreach (TaxTotalType withholdingTotal in withholdingTaxTotal)
                {
                    TaxSubtotalType[] withholdingSubtotals = withholdingTotal.TaxSubtotal;
                    foreach (TaxSubtotalType taxSubtotalType in withholdingSubtotals)
                    {
                        TBLEFATKALEMTAX vergiKayit = new TBLEFATKALEMTAX
                        {
                            TAXABLEAMOUNT = ((taxSubtotalType.TaxableAmount != null) ? taxSubtotalType.TaxableAmount.Value.ToDecimal() : nullableValue),
                            TAXAMOUNT = ((taxSubtotalType.TaxAmount != null) ? taxSubtotalType.TaxAmount.Value.ToDecimal() : nullableValue),
                            CALCULATIONSEQUENCENUMERIC = ((taxSubtotalType.CalculationSequenceNumeric != null) ? taxSubtotalType.CalculationSequenceNumeric.Value.ToDecimal() : nullableValue),
                            TRANSACTIONCURRENCYTAXAMOUNT = ((taxSubtotalType.TransactionCurrencyTaxAmount != null) ? taxSubtotalType.TransactionCurrencyTaxAmount.Value.ToDecimal() : nullableValue),
                            TAXPERCENT = ((taxSubtotalType.Percent != null) ? taxSubtotalType.Percent.Value.ToDecimal() : nullableValue),
                            BASEUNITMEASURE = ((taxSubtotalType.BaseUnitMeasure != null) ? taxSubtotalType.BaseUnitMeasure.Value.ToDecimal() : nullableValue),
                            PERUNITAMOUNT = ((taxSubtotalType.PerUnitAmount != null) ? taxSubtotalType.PerUnitAmount.Value.ToDecimal() : nullableValue)
                        };

                        vergiKayit.INVOICELINEID = (efatKalem.I_YEDEK1.HasValue ? efatKalem.I_YEDEK1.Value : 0);
                        TBLEFATKALEMTAX taxRecord = vergiKayit;
                        if (taxSubtotalType.TaxCategory != null)
                        {
                            taxRecord.TAXEXEMPTIONREASON = ((taxSubtotalType.TaxCategory.TaxExemptionReason != null) ? taxSubtotalType.TaxCategory.TaxExemptionReason.Value : null);
                            try
                            {
                                taxRecord.TAXEXEMPTIONREASONCODE = ((taxSubtotalType.TaxCategory.TaxExemptionReasonCode != null) ? new int?(Convert.ToInt32(taxSubtotalType.TaxCategory.TaxExemptionReasonCode.Value)) : null);
                            }
                            catch { }
                            if (taxSubtotalType.TaxCategory.TaxScheme != null)
                            {
                                taxRecord.NAME = ((taxSubtotalType.TaxCategory.TaxScheme.Name != null) ? taxSubtotalType.TaxCategory.TaxScheme.Name.Value : null);
                                taxRecord.TAXTYPECODE = ((taxSubtotalType.TaxCategory.TaxScheme.TaxTypeCode != null) ? taxSubtotalType.TaxCategory.TaxScheme.TaxTypeCode.Value : null);
                            }
                        }
                         
                        efatKalem.AddTax(taxRecord);
                    }
                }
            }
        }

        /// <summary>
        /// Fatura kalem notelarını yükler
        /// </summary>
        /// <param name="invoiceLineType">UBL verisi</param>
        /// <param name="efatKalem">Kaydedilecek objedeki datası</param>
        private void ParseEFatKalemNotes(InvoiceLineType invoiceLineType, TBLEFATKALEM efatKalem)
        {
            int kalemSira = 0;
            if(invoiceLineType.ID != null && invoiceLineType.ID.Value != null)
            {
                int.TryParse(invoiceLineType.ID.Value, out kalemSira);
            }

            if (invoiceLineType.Note == null || !invoiceLineType.Note.Any()) return;

            efatKalem.TblEfatKalemNotes = new List<TBLEFATKALEMNOTES>();
            foreach (var note in invoiceLineType.Note)
            {
                efatKalem.TblEfatKalemNotes.Add(new TBLEFATKALEMNOTES
                {
                    NOTE = note.Value,
                    INVOICELINEID = kalemSira
                });
            }
        }

        /// <summary>
        /// Firma kodu ile envelope datası getirilir
        /// </summary>
        /// <param name="instanceIdentifier">Envelope guid</param>
        /// <param name="branchCode">Firma kodu</param>
        /// <param name="ioType">Gelen gönderilen bilgisi</param>
        /// <returns>Envelope verisi</returns>
        public TBLEFATZARF GetEnvelopeWithBranchCode(string instanceIdentifier, short branchCode, byte ioType)
        {
            TBLEFATZARF envelope = EFaturaRepository.GetEnvelopeWithBranch(instanceIdentifier, branchCode, ioType);
            if (envelope != null)
                return envelope;
            else
                throw new EnvelopeNotFoundException();
        }

        /// <summary>
        /// İçkeyno ile envelope getirilir
        /// </summary>
        /// <param name="inckeyno">Envelope inckeyno</param>
        /// <returns>Envelope verisi</returns>
        public TBLEFATZARF GetEnvelope(int inckeyno)
        {
            TBLEFATZARF envelope = EFaturaRepository.GetEnvelopeWithInckeyNo(inckeyno);
            if (envelope != null)
                return envelope;
            else
                throw new EnvelopeNotFoundException();
        }

        /// <summary>
        /// Envelope oluşturur
        /// </summary>
        /// <param name="envelopeType">Envelope tipi</param>
        /// <param name="sendDocument">Gelen mesaj</param>
        /// <param name="applicationResponse">Gelen mesajın datası</param>
        /// <returns>Yeni envelope</returns>
        public StandardBusinessDocument CreateEnvelope(EnvelopeType envelopeType, StandardBusinessDocument sendDocument, ApplicationResponseType applicationResponse)
        {
            StandardBusinessDocument newEnvelope = new StandardBusinessDocument();
            newEnvelope.StandardBusinessDocumentHeader = new StandardBusinessDocumentHeader();
            newEnvelope.StandardBusinessDocumentHeader.DocumentIdentification.Type = envelopeType;

            newEnvelope.StandardBusinessDocumentHeader.DocumentIdentification.TypeVersion = "1.2";
            newEnvelope.StandardBusinessDocumentHeader.DocumentIdentification.Standard = "UBLTR";
            newEnvelope.xsiSchemaLocation = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader PackageProxy_1_2.xsd";

            if (sendDocument == null || sendDocument.StandardBusinessDocumentHeader == null || sendDocument.StandardBusinessDocumentHeader.Receiver == null || !sendDocument.StandardBusinessDocumentHeader.Receiver.Any()) return null;

            newEnvelope.StandardBusinessDocumentHeader.Sender = sendDocument.StandardBusinessDocumentHeader.Receiver;

            if (sendDocument.StandardBusinessDocumentHeader == null || sendDocument.StandardBusinessDocumentHeader.Sender == null || !sendDocument.StandardBusinessDocumentHeader.Sender.Any()) return null;

            newEnvelope.StandardBusinessDocumentHeader.Receiver = sendDocument.StandardBusinessDocumentHeader.Sender;
            
            string responseXML = Serialization.SerializeObject(applicationResponse);
            newEnvelope.Package.AddElement(responseXML, applicationResponse.GetElementType());

            return newEnvelope;
        }
    }
}
