using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.ExchangedDocuments;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.Common.Variables;
using Dorlevel.EFatura.Variables;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.EFatura.MainDoc;
using MainDoc = Dorlevel.EFatura.MainDoc;

namespace EFatura.Utility
{
    /// <summary>
    /// Zarfın içindeki bilginin parse edilmesi
    /// </summary>
    public partial class EnvelopeHelper
    {
        #region -- EDespatch --        

        private void ParseExportBuyer(MainDoc.InvoiceType invoiceType, TBLEFATMAS efatMas)
        {
            if (invoiceType.BuyerCustomerParty.Party.PartyTaxScheme != null && 
                invoiceType.BuyerCustomerParty.Party.PartyTaxScheme.CompanyID != null && 
                !string.IsNullOrEmpty(invoiceType.BuyerCustomerParty.Party.PartyTaxScheme.CompanyID.Value))
            {
                efatMas.CARI_VERGINUMARASI = invoiceType.BuyerCustomerParty.Party.PartyTaxScheme.CompanyID.Value;
            }

            if (invoiceType.BuyerCustomerParty.Party.PartyTaxScheme != null && 
                invoiceType.BuyerCustomerParty.Party.PartyTaxScheme.RegistrationName != null && 
                !string.IsNullOrEmpty(invoiceType.BuyerCustomerParty.Party.PartyTaxScheme.RegistrationName.Value))
            {
                efatMas.CARI_VERGIDAIRESI = invoiceType.BuyerCustomerParty.Party.PartyTaxScheme.RegistrationName.Value;
            }

            if (invoiceType.BuyerCustomerParty.Party.PostalAddress != null)
            {
                efatMas.CARI_ADRES = invoiceType.BuyerCustomerParty.Party.PostalAddress.StreetName != null ? invoiceType.BuyerCustomerParty.Party.PostalAddress.StreetName.Value : string.Empty;
                efatMas.CARI_ULKEKODU = invoiceType.BuyerCustomerParty.Party.PostalAddress.Country != null && invoiceType.BuyerCustomerParty.Party.PostalAddress.Country.IdentificationCode != null ? invoiceType.BuyerCustomerParty.Party.PostalAddress.Country.IdentificationCode.Value : string.Empty;
                if (efatMas.CARI_ULKEKODU != null && efatMas.CARI_ULKEKODU.Length > 4) efatMas.CARI_ULKEKODU = efatMas.CARI_ULKEKODU.Substring(0, 4);
                efatMas.CARI_IL = invoiceType.BuyerCustomerParty.Party.PostalAddress.CityName != null && invoiceType.BuyerCustomerParty.Party.PostalAddress.CityName.Value != null ? invoiceType.BuyerCustomerParty.Party.PostalAddress.CityName.Value : string.Empty;
                efatMas.CARI_ILCE = invoiceType.BuyerCustomerParty.Party.PostalAddress.CitySubdivisionName != null ? invoiceType.BuyerCustomerParty.Party.PostalAddress.CitySubdivisionName.Value : string.Empty;
            }

            efatMas.CARI_ISIM = invoiceType.BuyerCustomerParty.Party.PartyName != null && 
                                invoiceType.BuyerCustomerParty.Party.PartyName.Name != null ? 
                                invoiceType.BuyerCustomerParty.Party.PartyName.Name.Value.Length <= 100 ? invoiceType.BuyerCustomerParty.Party.PartyName.Name.Value : invoiceType.BuyerCustomerParty.Party.PartyName.Name.Value.Substring(0,100) : string.Empty;

            efatMas.CARIKOD = !string.IsNullOrEmpty(efatMas.CARI_VERGINUMARASI) ? efatMas.CARI_VERGINUMARASI : efatMas.CARI_TCKIMLIKNO;
        }

        /// <summary>
        /// EIRS için DespatchAdvice tipinde kalemleri ayrıştırır
        /// </summary>
        /// <param name="despatchType"></param>
        /// <param name="efatMas"></param>
        private void ParseEIrsKalemForDespatch(MainDoc.DespatchAdviceType despatchType, TBLEIRSMAS efatMas)
        {
            for (int i = 0; i < despatchType.DespatchLine.Length; i++)
            {
                DespatchLineType despatchLine = despatchType.DespatchLine.ElementAt(i);
                string unitCode = despatchLine.DeliveredQuantity.unitCode ?? string.Empty;
                int siraNo1 = 0;
                if (despatchLine.ID != null && despatchLine.ID.Value != null)
                {
                    int.TryParse(despatchLine.ID.Value, out siraNo1);
                }

                var efatKalem = new TBLEIRSKALEM
                {
                    EIRSMASINC = efatMas.INCKEYNO,
                    STRA_GCMIK = despatchLine.DeliveredQuantity.Value.ToDecimal(),
                    OLCUBR = string.IsNullOrEmpty(unitCode) ? unitCode : unitCode.Length > 3 ? unitCode.Substring(0, 3) : unitCode,
                    SIRA = siraNo1
                };

                if (despatchLine.Item != null)
                {
                    efatKalem.STOK_KODU = despatchLine.Item.SellersItemIdentification != null ? despatchLine.Item.SellersItemIdentification.ID.Value.SafeSubstring(0, 35) : string.Empty;
                    efatKalem.STOK_ADI = despatchLine.Item.Name.Value != null ? despatchLine.Item.Name.Value.Length <= 100 ? despatchLine.Item.Name.Value : despatchLine.Item.Name.Value.Substring(0, 100) : string.Empty;
                }

                if (despatchLine.OrderLineReference != null && despatchLine.OrderLineReference.Any())
                {
                    OrderLineReferenceType orderLineReferenceType = despatchLine.OrderLineReference.First();

                    if (orderLineReferenceType.OrderReference != null)
                    {
                        if (orderLineReferenceType.LineID != null && !string.IsNullOrEmpty(orderLineReferenceType.LineID.Value))
                        {
                            int posNo;
                            if (int.TryParse(orderLineReferenceType.LineID.Value, out posNo))
                            {
                                efatKalem.SIPKONT = posNo;
                            }
                        }

                        if (orderLineReferenceType.OrderReference != null)
                        {
                            if (orderLineReferenceType.OrderReference.IssueDate != null && orderLineReferenceType.OrderReference.IssueDate.Value != null)
                                efatKalem.SIPARIS_TARIH = orderLineReferenceType.OrderReference.IssueDate.Value;

                            if (orderLineReferenceType.OrderReference.ID != null && orderLineReferenceType.OrderReference.ID.Value != null)
                                efatKalem.SIPARISNO = orderLineReferenceType.OrderReference.ID.Value;
                        }
                    }
                }

                efatMas.TblEirsKalems.Add(efatKalem);
            }
        }

        /// <summary>
        /// EFAT için DespatchAdvice tipinde kalemleri ayrıştırır
        /// </summary>
        /// <param name="despatchType"></param>
        /// <param name="efatMas"></param>
        private void ParseEfatKalemForDespatch(MainDoc.DespatchAdviceType despatchType, TBLEFATMAS efatMas)
        {
            for (int i = 0; i < despatchType.DespatchLine.Length; i++)
            {
                DespatchLineType despatchLine = despatchType.DespatchLine.ElementAt(i);
                string unitCode = despatchLine.DeliveredQuantity.unitCode ?? string.Empty;
                int siraNo1 = 0;
                if (despatchLine.ID != null && despatchLine.ID.Value != null)
                {
                    int.TryParse(despatchLine.ID.Value, out siraNo1);
                }

                var efatKalem = new TBLEFATKALEM
                {
                    EFATMASINC = efatMas.INCKEYNO,
                    STRA_DOVTIP = efatMas.DOVIZTIP,
                    STRA_GCMIK = despatchLine.DeliveredQuantity.Value.ToDecimal(),
                    S_YEDEK2 = unitCode,	
                    OLCUBR = string.IsNullOrEmpty(unitCode) ? unitCode : unitCode.Length > 2 ? unitCode.Substring(0, 2) : unitCode,
                    ACIKLAMA = despatchLine.Note != null && despatchLine.Note.Any()? despatchLine.Note.First().Value.SafeSubstring(0, 3999) : string.Empty,
                    I_YEDEK1 = siraNo1
                };

                if (despatchLine.Item != null)
                {
                    efatKalem.STOK_KODU = despatchLine.Item.SellersItemIdentification != null ? despatchLine.Item.SellersItemIdentification.ID.Value.SafeSubstring(0, 35) : string.Empty;
                    efatKalem.STOK_ADI = despatchLine.Item.Name.Value != null ? despatchLine.Item.Name.Value.Length <= 100 ? despatchLine.Item.Name.Value : despatchLine.Item.Name.Value.Substring(0, 100) : string.Empty;
                    efatKalem.URETICI_KODU = despatchLine.Item.ManufacturersItemIdentification != null ? despatchLine.Item.ManufacturersItemIdentification.ID.Value : string.Empty;
                    efatKalem.ALICI_STOK_KODU = despatchLine.Item.BuyersItemIdentification != null && despatchLine.Item.BuyersItemIdentification.ID != null && !string.IsNullOrEmpty(despatchLine.Item.BuyersItemIdentification.ID.Value) ?
                        despatchLine.Item.BuyersItemIdentification.ID.Value.Length <= 35 ? despatchLine.Item.BuyersItemIdentification.ID.Value : despatchLine.Item.BuyersItemIdentification.ID.Value.Substring(0, 35) : string.Empty;
                }

                if (despatchLine.OrderLineReference != null && despatchLine.OrderLineReference.Any())
                {
                    OrderLineReferenceType orderLineReferenceType = despatchLine.OrderLineReference.First();

                    if (orderLineReferenceType.OrderReference != null)
                    {
                        if (orderLineReferenceType.LineID != null && !string.IsNullOrEmpty(orderLineReferenceType.LineID.Value))
                        {
                            int posNo;
                            if (int.TryParse(orderLineReferenceType.LineID.Value, out posNo))
                            {
                                efatKalem.SIPKONT = posNo;
                            }
                        }

                        if (orderLineReferenceType.OrderReference != null)
                        {
                            if (orderLineReferenceType.OrderReference.IssueDate != null && orderLineReferenceType.OrderReference.IssueDate.Value != null)
                                efatKalem.SIPARIS_TARIH = orderLineReferenceType.OrderReference.IssueDate.Value;

                            if (orderLineReferenceType.OrderReference.ID != null && orderLineReferenceType.OrderReference.ID.Value != null)
                                efatKalem.SIPARISNO = orderLineReferenceType.OrderReference.ID.Value;
                        }
                    }
                }

                efatMas.TblEfatKalems.Add(efatKalem);
            }
        }

        #endregion

        #region -- EInvoice --

        /// <summary>
        /// InvoiceType için gelen InvoiceLine bilgisini parse eder
        /// </summary>
        /// <param name="invoiceType">Mevcut fatura</param>
        /// <param name="efatMas">Fatura StageTable</param>
        private void ParseEFatKalem(MainDoc.InvoiceType invoiceType, TBLEFATMAS efatMas)
        {
            for (int i = 0; i < invoiceType.InvoiceLine.Length; i++)
            {
                InvoiceLineType invoiceLine = invoiceType.InvoiceLine.ElementAt(i);
                string unitCode = invoiceLine.InvoicedQuantity.unitCode ?? string.Empty;
                int siraNo1 = 0;
                if (invoiceLine.ID != null && invoiceLine.ID.Value != null)
                {
                    int.TryParse(invoiceLine.ID.Value, out siraNo1);
                }

                var efatKalem = new TBLEFATKALEM
                                    {
                                        EFATMASINC = efatMas.INCKEYNO,
                                        STRA_DOVTIP = efatMas.DOVIZTIP,
                                        STRA_GCMIK = invoiceLine.InvoicedQuantity.Value.ToDecimal(),
                                        S_YEDEK2 = unitCode,
                                        OLCUBR = string.IsNullOrEmpty(unitCode) ? unitCode : unitCode.Length > 2 ? unitCode.Substring(0,2) : unitCode,
                                        ACIKLAMA = invoiceLine.Note != null && invoiceLine.Note.Any()? invoiceLine.Note.First().Value.SafeSubstring(0, 3999) : string.Empty,
                                        I_YEDEK1 = siraNo1                                        
                                    };

                if (invoiceLine.Item != null)
                {
                    efatKalem.STOK_KODU = invoiceLine.Item.SellersItemIdentification != null ? invoiceLine.Item.SellersItemIdentification.ID.Value.SafeSubstring(0, 35) : string.Empty;
                    efatKalem.STOK_ADI = invoiceLine.Item.Name.Value != null ? invoiceLine.Item.Name.Value.Length <= 100 ? invoiceLine.Item.Name.Value : invoiceLine.Item.Name.Value.Substring(0, 100) : string.Empty;
                    efatKalem.URETICI_KODU = invoiceLine.Item.ManufacturersItemIdentification != null ? invoiceLine.Item.ManufacturersItemIdentification.ID.Value : string.Empty;
                    efatKalem.ALICI_STOK_KODU = invoiceLine.Item.BuyersItemIdentification != null && invoiceLine.Item.BuyersItemIdentification.ID != null && !string.IsNullOrEmpty(invoiceLine.Item.BuyersItemIdentification.ID.Value) ?
                        invoiceLine.Item.BuyersItemIdentification.ID.Value.Length <= 35 ? invoiceLine.Item.BuyersItemIdentification.ID.Value : invoiceLine.Item.BuyersItemIdentification.ID.Value.Substring(0, 35) : string.Empty;
                }

                //Burası bizim toplam tutarımız kdv hariç
                if (invoiceLine.LineExtensionAmount != null)
                {
                    efatKalem.F_YEDEK1 = invoiceLine.LineExtensionAmount.Value.ToDecimal();
                }

                if (invoiceLine.Price != null)
                {
                    efatKalem.STRA_BF = invoiceLine.Price.PriceAmount.Value.ToDecimal();
                    efatKalem.STRA_DOVFIAT = efatKalem.STRA_BF;
                }

                //Burası kalemin kdv oranı
                if (invoiceLine.TaxTotal != null && invoiceLine.TaxTotal.TaxSubtotal.Length > 0 && invoiceLine.TaxTotal.TaxSubtotal.First().Percent != null)
                {
                    efatKalem.KDV = invoiceLine.TaxTotal.TaxSubtotal.First().Percent.Value.ToDecimal();
                }

                if (invoiceLine.AllowanceCharge != null && invoiceLine.AllowanceCharge.Any())
                {
                    efatKalem.ISKTUT = invoiceLine.AllowanceCharge.First().Amount.Value.ToDecimal();
                    efatKalem.ISKACIK = invoiceLine.AllowanceCharge.First().AllowanceChargeReason != null ? invoiceLine.AllowanceCharge.First().AllowanceChargeReason.Value : string.Empty;
                }

                if (invoiceLine.OrderLineReference != null && invoiceLine.OrderLineReference.Any())
                {
                    OrderLineReferenceType orderLineReferenceType = invoiceLine.OrderLineReference.First();

                    if (orderLineReferenceType.OrderReference != null)
                    {
                        if (orderLineReferenceType.LineID != null && !string.IsNullOrEmpty(orderLineReferenceType.LineID.Value))
                        {
                            int posNo;
                            if (int.TryParse(orderLineReferenceType.LineID.Value, out posNo))
                            {
                                efatKalem.SIPKONT = posNo;
                            }                            
                        }

                        if (orderLineReferenceType.OrderReference != null)
                        {
                            if (orderLineReferenceType.OrderReference.IssueDate != null && orderLineReferenceType.OrderReference.IssueDate.Value != null)
                                efatKalem.SIPARIS_TARIH = orderLineReferenceType.OrderReference.IssueDate.Value;

                            if (orderLineReferenceType.OrderReference.ID != null && orderLineReferenceType.OrderReference.ID.Value != null)
                                efatKalem.SIPARISNO = orderLineReferenceType.OrderReference.ID.Value;
                        }
                    }
                }

                if (invoiceLine.DespatchLineReference != null && invoiceLine.DespatchLineReference.Any())
                {
                    LineReferenceType referenceType = invoiceLine.DespatchLineReference.First();

                    if (referenceType.LineID != null && !string.IsNullOrEmpty(referenceType.LineID.Value))
                    {
                        int despatchLineId;
                        if (int.TryParse(referenceType.LineID.Value, out despatchLineId))
                        {
                            efatKalem.IRSKONT = despatchLineId;
                        }
                    }

                    if (referenceType.DocumentReference != null)
                    {
                        if (referenceType.DocumentReference.IssueDate != null && referenceType.DocumentReference.IssueDate.Value != null)
                            efatKalem.IRSALIYE_TARIH = referenceType.DocumentReference.IssueDate.Value;

                        if (referenceType.DocumentReference.ID != null && referenceType.DocumentReference.ID.Value != null)
                            efatKalem.IRSALIYENO = referenceType.DocumentReference.ID.Value;
                    }
                }

                efatKalem.TblEfatKalemTaxes = new List<TBLEFATKALEMTAX>();
                ParseEFatKalemTax(invoiceLine, efatKalem);
                ParseEfatKalemDelivery(invoiceLine, efatKalem);
                ParseDeliveryPackage(invoiceLine, efatKalem);
                ParseEFatKalemNotes(invoiceLine, efatKalem);
                efatMas.TblEfatKalems.Add(efatKalem);
            }
        }

        /// <summary>
        /// InvoiceType içindeki TaxTotal bilgisini parse eder
        /// </summary>
        /// <param name="invoiceType">Mevcut fatura</param>
        /// <param name="efatMas">Fatura StageTable</param>
        private void ParseEFatMasTax(MainDoc.InvoiceType invoiceType, TBLEFATMAS efatMas)
        {
            decimal? nullDec = null;
            if (invoiceType.TaxTotal != null && invoiceType.TaxTotal.Length > 0)
            {
                foreach (var taxTotal in invoiceType.TaxTotal)
                {
                    if (taxTotal.TaxSubtotal == null || taxTotal.TaxSubtotal.Length == 0)
                    {
                        continue;
                    }

                    foreach (var taxSubtotalType in taxTotal.TaxSubtotal)
                    {
                        var tax = new TBLEFATMASTAX()
                        {
                            TAXABLEAMOUNT = taxSubtotalType.TaxableAmount != null ? taxSubtotalType.TaxableAmount.Value.ToDecimal() : nullDec,
                            TAXAMOUNT = taxSubtotalType.TaxAmount != null ? taxSubtotalType.TaxAmount.Value.ToDecimal() : nullDec,
                            CALCULATIONSEQUENCENUMERIC = taxSubtotalType.CalculationSequenceNumeric != null ? taxSubtotalType.CalculationSequenceNumeric.Value.ToDecimal() : nullDec,
                            TRANSACTIONCURRENCYTAXAMOUNT = taxSubtotalType.TransactionCurrencyTaxAmount != null ? taxSubtotalType.TransactionCurrencyTaxAmount.Value.ToDecimal() : nullDec,
                            TAXPERCENT = taxSubtotalType.Percent != null ? taxSubtotalType.Percent.Value.ToDecimal() : nullDec,
                            BASEUNITMEASURE = taxSubtotalType.BaseUnitMeasure != null ? taxSubtotalType.BaseUnitMeasure.Value.ToDecimal() : nullDec,
                            PERUNITAMOUNT = taxSubtotalType.PerUnitAmount != null ? taxSubtotalType.PerUnitAmount.Value.ToDecimal() : nullDec
                        };

                        if (taxSubtotalType.TaxCategory != null)
                        {
                            tax.TAXEXEMPTIONREASON = taxSubtotalType.TaxCategory.TaxExemptionReason != null ? taxSubtotalType.TaxCategory.TaxExemptionReason.Value : null;
                            try
                            {
                                tax.TAXEXEMPTIONREASONCODE = taxSubtotalType.TaxCategory.TaxExemptionReasonCode != null ? Convert.ToInt32(taxSubtotalType.TaxCategory.TaxExemptionReasonCode.Value) : (int?)null;
                            }
                            catch { }

                            if (taxSubtotalType.TaxCategory.TaxScheme != null)
                            {
                                tax.NAME = taxSubtotalType.TaxCategory.TaxScheme.Name != null ? taxSubtotalType.TaxCategory.TaxScheme.Name.Value : null;
                                tax.TAXTYPECODE = taxSubtotalType.TaxCategory.TaxScheme.TaxTypeCode != null ? taxSubtotalType.TaxCategory.TaxScheme.TaxTypeCode.Value : null;
                            }
                        }

                        efatMas.AddTax(tax);
                    }
                }
            }

            if (invoiceType.WithholdingTaxTotal == null || invoiceType.WithholdingTaxTotal.Length == 0)
            {
                return;
            }

            foreach (var taxTotal in invoiceType.WithholdingTaxTotal)
            {
                if (taxTotal.TaxSubtotal == null || taxTotal.TaxSubtotal.Length == 0)
                {
                    continue;
                }

                foreach (var taxSubtotalType in taxTotal.TaxSubtotal)
                {
                    var tax = new TBLEFATMASTAX()
                    {
                        TAXABLEAMOUNT = taxSubtotalType.TaxableAmount != null ? taxSubtotalType.TaxableAmount.Value.ToDecimal() : nullDec,
                        TAXAMOUNT = taxSubtotalType.TaxAmount != null ? taxSubtotalType.TaxAmount.Value.ToDecimal() : nullDec,
                        CALCULATIONSEQUENCENUMERIC = taxSubtotalType.CalculationSequenceNumeric != null ? taxSubtotalType.CalculationSequenceNumeric.Value.ToDecimal() : nullDec,
                        TRANSACTIONCURRENCYTAXAMOUNT = taxSubtotalType.TransactionCurrencyTaxAmount != null ? taxSubtotalType.TransactionCurrencyTaxAmount.Value.ToDecimal() : nullDec,
                        TAXPERCENT = taxSubtotalType.Percent != null ? taxSubtotalType.Percent.Value.ToDecimal() : nullDec,
                        BASEUNITMEASURE = taxSubtotalType.BaseUnitMeasure != null ? taxSubtotalType.BaseUnitMeasure.Value.ToDecimal() : nullDec,
                        PERUNITAMOUNT = taxSubtotalType.PerUnitAmount != null ? taxSubtotalType.PerUnitAmount.Value.ToDecimal() : nullDec
                    };

                    if (taxSubtotalType.TaxCategory != null)
                    {
                        tax.TAXEXEMPTIONREASON = taxSubtotalType.TaxCategory.TaxExemptionReason != null ? taxSubtotalType.TaxCategory.TaxExemptionReason.Value : null;
                        try
                        {
                            tax.TAXEXEMPTIONREASONCODE = taxSubtotalType.TaxCategory.TaxExemptionReasonCode != null ? Convert.ToInt32(taxSubtotalType.TaxCategory.TaxExemptionReasonCode.Value) : (int?)null;
                        }
                        catch { }

                        if (taxSubtotalType.TaxCategory.TaxScheme != null)
                        {
                            tax.NAME = taxSubtotalType.TaxCategory.TaxScheme.Name != null ? taxSubtotalType.TaxCategory.TaxScheme.Name.Value : null;
                            tax.TAXTYPECODE = taxSubtotalType.TaxCategory.TaxScheme.TaxTypeCode != null ? taxSubtotalType.TaxCategory.TaxScheme.TaxTypeCode.Value : null;
                        }
                    }

                    efatMas.AddTax(tax);
                }
            }
        }

        #endregion
    }
}
