using EFaturaMigrater.Util;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.Common.Enums;
using Dorlevel.EFatura.Common.Utility.Model;
using Dorlevel.EFatura.Core.DTO;
using Dorlevel.EFatura.Core.Model;
using Dorlevel.EFatura.Core.Service.EInvoice;
using Dorlevel.EFatura.Dapper;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Entity.View;
using Dorlevel.EFatura.DataObjects.Interfaces;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Schema.Buyable;
using Dorlevel.EFatura.Schema.Sellable;
using Dorlevel.EFatura.ServiceContract;
using Dorlevel.EFatura.Utility.ExtensionClasses;
using Dorlevel.EFatura.Utility.Helpers;
using Dorlevel.EFatura.Utility.Model;
using Dorlevel.Framework.DataObjects;
using Dorlevel.Framework.Logging;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {
        private Dorlevel.EFatura.DataObjects.TBLEFATMAS ParseEFatMas(InvoiceType invoiceType, TBLEFATURA efatura, string ioType)
        {
            byte i = 0;
            if (invoiceType.ProfileID != null && !string.IsNullOrEmpty(invoiceType.ProfileID.Value))
            {
                if (invoiceType.ProfileID.Value.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase))
                {
                    i = 1;
                }
                else if (invoiceType.ProfileID.Value.Equals("TEMELFATURA", StringComparison.InvariantCultureIgnoreCase))
                {
                    i = 0;
                }
                else if (invoiceType.ProfileID.Value.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase))
                {
                    i = 2;
                }
                else if (invoiceType.ProfileID.Value.Equals("HKS", StringComparison.InvariantCultureIgnoreCase))
                {
                    i = 5;
                }
                else
                {
                    i = 3;
                }
            }

            var result = new Dorlevel.EFatura.DataObjects.TBLEFATMAS()
            {
                EFATINCKEYNO = efatura.INCKEYNO,
                FATIRS_NO = efatura.GIB_FATIRS_NO,
                FTIRSIP = ioType,
                DURUM = 2,
                UUID = efatura.UUID,
                PROFILEID = i,
                SUBE_KODU = efatura.SUBE_KODU
            };


            #region AccountingSupplierParty
            if (ioType.Equals("2", StringComparison.InvariantCultureIgnoreCase))
            {
                if (invoiceType.AccountingSupplierParty != null && invoiceType.AccountingSupplierParty.Party != null)
                {
                    if (invoiceType.AccountingSupplierParty.Party.PartyIdentification != null && invoiceType.AccountingSupplierParty.Party.PartyIdentification.Any())
                    {
                        var partyIdentification = invoiceType.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) || t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));

                        if (partyIdentification.Any())
                        {
                            result.CARI_VERGINUMARASI = partyIdentification.First().ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ? partyIdentification.First().ID.Value : string.Empty;

                            result.CARI_TCKIMLIKNO = partyIdentification.First().ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase) ? partyIdentification.First().ID.Value : string.Empty;
                        }

                        if (invoiceType.AccountingSupplierParty.Party.PostalAddress != null)
                        {
                            result.CARI_ADRES = invoiceType.AccountingSupplierParty.Party.PostalAddress.StreetName != null && !string.IsNullOrEmpty(invoiceType.AccountingSupplierParty.Party.PostalAddress.StreetName.Value) ? (invoiceType.AccountingSupplierParty.Party.PostalAddress.StreetName.Value.Length <= 100 ? invoiceType.AccountingSupplierParty.Party.PostalAddress.StreetName.Value : invoiceType.AccountingSupplierParty.Party.PostalAddress.StreetName.Value.Substring(0, 100)) : string.Empty;

                            result.CARI_ULKEKODU = "TR";

                            result.CARI_IL = invoiceType.AccountingSupplierParty.Party.PostalAddress.CityName != null && invoiceType.AccountingSupplierParty.Party.PostalAddress.CityName.Value != null ? invoiceType.AccountingSupplierParty.Party.PostalAddress.CityName.Value : string.Empty;

                            result.CARI_ILCE = invoiceType.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName != null && !string.IsNullOrEmpty(invoiceType.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value) ? (invoiceType.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value.Length <= 50 ? invoiceType.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value : invoiceType.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value.Substring(0, 50)) : string.Empty;
                        }

                        result.CARI_ISIM = invoiceType.AccountingSupplierParty.Party.PartyName != null && invoiceType.AccountingSupplierParty.Party.PartyName.Name != null && !string.IsNullOrEmpty(invoiceType.AccountingSupplierParty.Party.PartyName.Name.Value) ? (invoiceType.AccountingSupplierParty.Party.PartyName.Name.Value.Length <= 100 ? invoiceType.AccountingSupplierParty.Party.PartyName.Name.Value : invoiceType.AccountingSupplierParty.Party.PartyName.Name.Value.Substring(0, 100)) : string.Empty;

                        if (string.IsNullOrEmpty(result.CARI_ISIM))
                        {
                            if (invoiceType.AccountingSupplierParty.Party.Person != null)
                            {
                                result.CARI_ISIM = string.Format("{0} {1}", invoiceType.AccountingSupplierParty.Party.Person.FirstName != null ? invoiceType.AccountingSupplierParty.Party.Person.FirstName.Value : string.Empty, invoiceType.AccountingSupplierParty.Party.Person.FamilyName != null ? invoiceType.AccountingSupplierParty.Party.Person.FamilyName.Value : string.Empty).SafeSubstring(0, 100);
                            }
                        }
                    }

                    result.CARIKOD = !string.IsNullOrEmpty(result.CARI_VERGINUMARASI) ? result.CARI_VERGINUMARASI : result.CARI_TCKIMLIKNO;
                }
            }
            #endregion
            #region AccountingCustomerParty
            else
            {
                if (i == 2)
                {
                    ParseExportInfo(invoiceType, result);
                }
                else if (invoiceType.AccountingCustomerParty != null && invoiceType.AccountingCustomerParty.Party != null)
                {
                    if (invoiceType.AccountingCustomerParty.Party.PartyIdentification != null && invoiceType.AccountingCustomerParty.Party.PartyIdentification.Any())
                    {
                        var partyIdentification = invoiceType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) || t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));

                        if (partyIdentification.Any())
                        {
                            result.CARI_VERGINUMARASI = partyIdentification.First().ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ? partyIdentification.First().ID.Value : string.Empty;

                            result.CARI_TCKIMLIKNO = partyIdentification.First().ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase) ? partyIdentification.First().ID.Value : string.Empty;
                        }

                        if (invoiceType.AccountingCustomerParty.Party.PostalAddress != null)
                        {
                            result.CARI_ADRES = invoiceType.AccountingCustomerParty.Party.PostalAddress.StreetName != null ? invoiceType.AccountingCustomerParty.Party.PostalAddress.StreetName.Value : string.Empty;

                            result.CARI_ULKEKODU = "TR";
                            if (result.CARI_ULKEKODU != null && result.CARI_ULKEKODU.Length > 4) result.CARI_ULKEKODU = result.CARI_ULKEKODU.Substring(0, 4);

                            result.CARI_IL = invoiceType.AccountingCustomerParty.Party.PostalAddress.CityName != null && invoiceType.AccountingCustomerParty.Party.PostalAddress.CityName.Value != null ? invoiceType.AccountingCustomerParty.Party.PostalAddress.CityName.Value : string.Empty;

                            result.CARI_ILCE = invoiceType.AccountingCustomerParty.Party.PostalAddress.CitySubdivisionName != null ? invoiceType.AccountingCustomerParty.Party.PostalAddress.CitySubdivisionName.Value : string.Empty;
                        }

                        result.CARI_ISIM = invoiceType.AccountingCustomerParty.Party.PartyName != null && invoiceType.AccountingCustomerParty.Party.PartyName.Name != null ? (invoiceType.AccountingCustomerParty.Party.PartyName.Name.Value.Length <= 100 ? invoiceType.AccountingCustomerParty.Party.PartyName.Name.Value : invoiceType.AccountingCustomerParty.Party.PartyName.Name.Value.Substring(0, 100)) : string.Empty;
                    }

                    result.CARIKOD = !string.IsNullOrEmpty(result.CARI_VERGINUMARASI) ? result.CARI_VERGINUMARASI : result.CARI_TCKIMLIKNO;
                }
            }
            #endregion

            result.TARIH = invoiceType.IssueDate.Value;

            result.DOVIZTIP = invoiceType.DocumentCurrencyCode.Value == "TRY" ? (byte)0 : EFaturaRepository.GetDorlevelCurrencyCode(invoiceType.DocumentCurrencyCode.Value);

            decimal pricingExchangeRate = invoiceType.PricingExchangeRate != null ? (invoiceType.PricingExchangeRate.CalculationRate != null ? (invoiceType.PricingExchangeRate.CalculationRate.DoubleValue.ToDecimal() > 0.0M ? invoiceType.PricingExchangeRate.CalculationRate.DoubleValue.ToDecimal() : 1.0M) : 1.0M) : 1.0M;
            result.F_YEDEK2 = pricingExchangeRate;


            #region LegalMonetaryTotal
            if (invoiceType.LegalMonetaryTotal != null)
            {
                result.DOVIZTUTAR = invoiceType.LegalMonetaryTotal.PayableAmount.Value.ToDecimal();

                result.GENELTOPLAM = invoiceType.LegalMonetaryTotal.PayableAmount.Value.ToDecimal();

                result.BRUTTUTAR = invoiceType.LegalMonetaryTotal.TaxExclusiveAmount.Value.ToDecimal();

                result.DOVIZBRUTTUTAR = invoiceType.LegalMonetaryTotal.TaxExclusiveAmount.Value.ToDecimal();

                if (invoiceType.LegalMonetaryTotal.AllowanceTotalAmount != null) result.F_YEDEK1 = invoiceType.LegalMonetaryTotal.AllowanceTotalAmount.Value.ToDecimal();
            }
            #endregion
            #region TaxTotal

            if (invoiceType.TaxTotal != null && invoiceType.TaxTotal.Length > 0)
            {
                var taxTotal = invoiceType.TaxTotal[0];

                result.KDV = (decimal)taxTotal.TaxAmount.Value;

                result.DOVIZKDV = (decimal)taxTotal.TaxAmount.Value;

                if (taxTotal.TaxSubtotal != null && taxTotal.TaxSubtotal.Length > 0)
                {
                    var otvList = taxTotal.TaxSubtotal.Where(t => (t.TaxCategory.TaxScheme != null && ((t.TaxCategory.TaxScheme.Name != null && !string.IsNullOrEmpty(t.TaxCategory.TaxScheme.Name.Value) && t.TaxCategory.TaxScheme.Name.Value.IndexOf("OTV", StringComparison.InvariantCultureIgnoreCase) != -1) || (t.TaxCategory.TaxScheme.TaxTypeCode != null && t.TaxCategory.TaxScheme.TaxTypeCode.Value != null && t.TaxCategory.TaxScheme.TaxTypeCode.Value.isInList("0071", "0073", "0074", "0075", "0076", "0077")))));

                    var kdvList = taxTotal.TaxSubtotal.Where(t => (t.TaxCategory.TaxScheme != null && ((t.TaxCategory.TaxScheme.Name != null && !string.IsNullOrEmpty(t.TaxCategory.TaxScheme.Name.Value) && t.TaxCategory.TaxScheme.Name.Value.IndexOf("KDV", StringComparison.InvariantCultureIgnoreCase) != -1) || (t.TaxCategory.TaxScheme.TaxTypeCode != null && t.TaxCategory.TaxScheme.TaxTypeCode.Value != null && t.TaxCategory.TaxScheme.TaxTypeCode.Value.isInList("0015")))));

                    var oivList = taxTotal.TaxSubtotal.Where(t => (t.TaxCategory.TaxScheme != null && ((t.TaxCategory.TaxScheme.Name != null && !string.IsNullOrEmpty(t.TaxCategory.TaxScheme.Name.Value) && t.TaxCategory.TaxScheme.Name.Value.IndexOf("OIV", StringComparison.InvariantCultureIgnoreCase) != -1) || (t.TaxCategory.TaxScheme.TaxTypeCode != null && t.TaxCategory.TaxScheme.TaxTypeCode.Value != null && t.TaxCategory.TaxScheme.TaxTypeCode.Value.isInList("4081")))));
                    if (otvList.Any())
                    {
                        result.OTV = (decimal)otvList.Sum(t => t.TaxAmount.Value);

                        result.OTVTIP = otvList.First().TaxCategory.TaxScheme.TaxTypeCode.Value;

                        result.DOVIZOTV = result.OTV;
                    }

                    if (oivList.Any())
                    {
                        result.F_YEDEK1 = oivList.Sum(t => t.TaxAmount.Value).ToDecimal();
                    }

                    if (kdvList.Any())
                    {
                        for (int j = 0; j < kdvList.Count(); j++)
                        {
                            var kdv = kdvList.ElementAt(j);

                            var property = result.GetType().GetProperty(string.Format("KDV{0}O", j + 1));
                            if (property != null)
                            {
                                if (kdv.Percent != null) property.SetValue(result, kdv.Percent.Value.ToDecimal(), null);
                                else if (kdv.TaxableAmount != null && Math.Abs(kdv.TaxableAmount.Value) > 0.000000001M) property.SetValue(result, Math.Round((kdv.TaxAmount.Value.ToDecimal() * 100) / kdv.TaxableAmount.Value.ToDecimal(), 0), null);
                            }

                            var tutarProperty = result.GetType().GetProperty(string.Format("KDV{0}T", j + 1));
                            if (tutarProperty != null)
                            {
                                tutarProperty.SetValue(result, kdv.TaxAmount.Value.ToDecimal(), null);
                            }
                        }
                    }
                }
            }
            #endregion

            if (invoiceType.OrderReference != null)
            {
                result.SIPARISNO = invoiceType.OrderReference.ID != null && !string.IsNullOrEmpty(invoiceType.OrderReference.ID.Value) ? (invoiceType.OrderReference.ID.Value.Length <= 15 ? invoiceType.OrderReference.ID.Value : invoiceType.OrderReference.ID.Value.Substring(0, 15)) : null;

                if (invoiceType.OrderReference.IssueDate != null && invoiceType.OrderReference.IssueDate.Value != DateTime.MinValue) result.SIPARIS_TARIH = invoiceType.OrderReference.IssueDate.Value;
            }



            switch (invoiceType.InvoiceTypeCode.Value)
            {
                case "IADE":
                    result.TIPI = 1;
                    break;
                case "IHRACKAYITLI":
                    result.TIPI = 2;
                    break;
                case "TEVKIFAT":
                    result.TIPI = 3;
                    break;
                case "OZELMATRAH":
                    result.TIPI = 4;
                    break;
                case "ISTISNA":
                    result.TIPI = 5;
                    break;
                case "SGK":
                    result.TIPI = 6;
                    break;
                case "KOMISYONCU":
                    result.TIPI = 7;
                    break;
                case "SATIS":
                    if (invoiceType.ProfileID.Value.Equals("HKS", StringComparison.InvariantCultureIgnoreCase))
                    {
                        result.TIPI = 8;
                    }
                    else
                    {
                        result.TIPI = 0;
                    }
                    break;
                case "TEVKIFATIADE":
                    result.TIPI = 9;
                    break;
                default:
                    result.TIPI = 0;
                    break;
            }

            result.S_YEDEK1 = invoiceType.DocumentCurrencyCode.Value;

            result.TblEfatKalems = new List<Dorlevel.EFatura.DataObjects.TBLEFATKALEM>();

            result.TblEfatMasTaxes = new List<Dorlevel.EFatura.DataObjects.Entity.TBLEFATMASTAX>();

            ParseEFatKalem(invoiceType, result);

            ParseEFatMasTax(invoiceType, result);


            if (invoiceType.Note != null && invoiceType.Note.Any())
            {
                result.TblEfatNotes = new List<TBLEFATNOTES>();
                foreach (var note in invoiceType.Note)
                {
                    result.TblEfatNotes.Add(new TBLEFATNOTES
                    {
                        NOTE = note.Value
                    });
                }
            }
            return result;
        }

        private void ParseExportInfo(InvoiceType invoiceType, Dorlevel.EFatura.DataObjects.TBLEFATMAS efatMas)
        {
            if (invoiceType.BuyerCustomerParty != null && invoiceType.BuyerCustomerParty.Party != null)
            {
                ParseExportBuyer(invoiceType, efatMas);
            }

            if (invoiceType.PaymentMeans != null && invoiceType.PaymentMeans.Length > 0)
            {
                var paymentMean = invoiceType.PaymentMeans[0];
                if (paymentMean != null && paymentMean.PaymentMeansCode != null && !string.IsNullOrEmpty(paymentMean.PaymentMeansCode.Value))
                {
                    efatMas.PAYMENTMEANSCODE = paymentMean.PaymentMeansCode.Value.SafeSubstring(0, 5);
                }
            }

            if (invoiceType.InvoiceLine != null && invoiceType.InvoiceLine.Length > 0 && invoiceType.InvoiceLine[0] != null)
            {
                var invoiceLineType = invoiceType.InvoiceLine[0];
                if (invoiceLineType.Delivery != null && invoiceLineType.Delivery.Length > 0 && invoiceLineType.Delivery[0] != null)
                {
                    var deliveryType = invoiceLineType.Delivery[0];
                    efatMas.DLVTERMSID = deliveryType.DeliveryTerms != null && deliveryType.DeliveryTerms.Length > 0 && deliveryType.DeliveryTerms[0] != null && deliveryType.DeliveryTerms[0].ID != null ? deliveryType.DeliveryTerms[0].ID.Value.SafeSubstring(0, 5) : string.Empty;

                }
            }
        }

        private void ParseEfatKalemDelivery(InvoiceLineType invoiceLineType, Dorlevel.EFatura.DataObjects.TBLEFATKALEM efatKalem)
        {
            if (invoiceLineType.Delivery != null && invoiceLineType.Delivery.Length > 0)
            {
                var deliveryType = invoiceLineType.Delivery[0];
                if (deliveryType != null && deliveryType.DeliveryAddress != null)
                {
                    efatKalem.DLVADDSTREET = deliveryType.DeliveryAddress.StreetName != null ? deliveryType.DeliveryAddress.StreetName.Value.SafeSubstring(0, 50) : null;
                    efatKalem.DLVADDBUILDNAME = deliveryType.DeliveryAddress.BuildingName != null ? deliveryType.DeliveryAddress.BuildingName.Value.SafeSubstring(0, 10) : null;
                    efatKalem.DLVADDBUILDNUMBER = deliveryType.DeliveryAddress.BuildingNumber != null ? deliveryType.DeliveryAddress.BuildingNumber.Value.SafeSubstring(0, 10) : null;
                    efatKalem.DLVADDCITYNAME = deliveryType.DeliveryAddress.CityName != null ? deliveryType.DeliveryAddress.CityName.Value.SafeSubstring(0, 30) : null;
                    efatKalem.DLVADDCOUNTRY = deliveryType.DeliveryAddress.Country != null && deliveryType.DeliveryAddress.Country.Name != null ? deliveryType.DeliveryAddress.Country.Name.Value.SafeSubstring(0, 30) : null;
                    efatKalem.DLVADDPOSTALZONE = deliveryType.DeliveryAddress.PostalZone != null ? deliveryType.DeliveryAddress.PostalZone.Value.SafeSubstring(0, 10) : null;

                    if (deliveryType.Shipment != null && deliveryType.Shipment.GoodsItem != null && deliveryType.Shipment.GoodsItem.Length > 0 && deliveryType.Shipment.GoodsItem[0] != null && deliveryType.Shipment.GoodsItem[0].RequiredCustomsID != null && !string.IsNullOrEmpty(deliveryType.Shipment.GoodsItem[0].RequiredCustomsID.Value))
                    {
                        efatKalem.DLVSHPGOODCUSTOMID = deliveryType.Shipment.GoodsItem[0].RequiredCustomsID.Value.SafeSubstring(0, 35);
                    }
                    else
                        efatKalem.DLVSHPGOODCUSTOMID = string.Empty;

                    if (deliveryType.Shipment != null && deliveryType.Shipment.ShipmentStage != null && deliveryType.Shipment.ShipmentStage.Length > 0 && deliveryType.Shipment.ShipmentStage[0] != null && deliveryType.Shipment.ShipmentStage[0].TransportModeCode != null && !string.IsNullOrEmpty(deliveryType.Shipment.ShipmentStage[0].TransportModeCode.Value))
                    {
                        efatKalem.DLVSHPTRAMODECODE = deliveryType.Shipment.ShipmentStage[0].TransportModeCode.Value.SafeSubstring(0, 10);
                    }
                    else
                        efatKalem.DLVSHPTRAMODECODE = string.Empty;
                }
            }
        }

        private void ParseDeliveryPackage(InvoiceLineType invoiceLineType, Dorlevel.EFatura.DataObjects.TBLEFATKALEM efatKalem)
        {
            int invoiceLineId = 0;
            if (invoiceLineType.ID != null && invoiceLineType.ID.Value != null)
            {
                int.TryParse(invoiceLineType.ID.Value, out invoiceLineId);
            }

            if (invoiceLineType.Delivery != null && invoiceLineType.Delivery.Length > 0)
            {
                foreach (DeliveryType deliveryType in invoiceLineType.Delivery)
                {
                    if (deliveryType == null)
                    {
                        continue;
                    }

                    if (deliveryType.Shipment == null
                        || deliveryType.Shipment.TransportHandlingUnit == null
                        || deliveryType.Shipment.TransportHandlingUnit.Length == 0)
                    {
                        continue;
                    }

                    foreach (TransportHandlingUnitType unit in deliveryType.Shipment.TransportHandlingUnit)
                    {
                        if (unit == null || unit.ActualPackage == null || unit.ActualPackage.Length == 0)
                        {
                            continue;
                        }

                        foreach (PackageType package in unit.ActualPackage)
                        {
                            if (package == null)
                            {
                                continue;
                            }

                            TBLEFATKALEMDELIVERY efaturaKalemDelivery = new TBLEFATKALEMDELIVERY
                            {
                                EFATMASINC = efatKalem.EFATMASINC ?? 0,
                                INVOICELINEID = invoiceLineId,
                                DLVSHPTRAHNDACTID = package.ID != null ? package.ID.Value.SafeSubstring(0, 20) : string.Empty,
                                DLVSHPTRAHNDACTQUANTITY = package.Quantity != null ? package.Quantity.Value.ToDecimal() : 0,
                                DLVSHPTRAHNDACTPCKTYPCODE = package.PackagingTypeCode != null ? package.PackagingTypeCode.Value.SafeSubstring(0, 10) : string.Empty
                            };

                            efatKalem.AddDelivery(efaturaKalemDelivery);
                        }
                    }
                }
            }
        }
    }
}
