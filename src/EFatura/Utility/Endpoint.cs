using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.MainDoc;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {
        /// <summary>
        /// Builds the despatch header from the UBL despatch advice. Identity fields come from
        /// efatura, and FTIRSIP is taken from efatura rather than from ioType.
        /// </summary>
        private TBLEIRSMAS ParseEIrsMasForDespatch(DespatchAdviceType despatchType, TBLEFATURA efatura, string ioType)
        {
            // Only TEMELIRSALIYE and HKSIRSALIYE are recognised, case-insensitively with invariant
            // rules. Any other non-empty ProfileID falls back to 4, the same as TEMELIRSALIYE. A
            // missing or empty ProfileID leaves the value at 0.
            byte profileId = 0;

            if (despatchType.ProfileID != null && !string.IsNullOrEmpty(despatchType.ProfileID.Value))
            {
                if (despatchType.ProfileID.Value.Equals("TEMELIRSALIYE", StringComparison.InvariantCultureIgnoreCase))
                {
                    profileId = 4;
                }
                else if (despatchType.ProfileID.Value.Equals("HKSIRSALIYE", StringComparison.InvariantCultureIgnoreCase))
                {
                    profileId = 5;
                }
                else
                {
                    profileId = 4;
                }                    
            }

            // DURUM starts at 2 for every parsed despatch.
            var eirsmas = new TBLEIRSMAS()
            {
                EFATINCKEYNO = efatura.INCKEYNO,
                FATIRS_NO = efatura.GIB_FATIRS_NO,
                FTIRSIP = efatura.FTIRSIP,
                DURUM = 2,
                UUID = efatura.UUID,
                PROFILEID = profileId,
                SUBE_KODU = efatura.SUBE_KODU
            };
            // DespatchSupplierParty itself is dereferenced without a check, so it must be
            // non-null. Only its Party may be absent, and then all SUPP_ fields stay unset.
            if (despatchType.DespatchSupplierParty.Party != null)
            {
                if (despatchType.DespatchSupplierParty.Party.WebsiteURI != null)
                    eirsmas.SUPP_CARI_WEBSITEURI = despatchType.DespatchSupplierParty.Party.WebsiteURI.Value;

                if (despatchType.DespatchSupplierParty.Party.PostalAddress != null)
                {
                    if (despatchType.DespatchSupplierParty.Party.PostalAddress.StreetName != null)
                        eirsmas.SUPP_CARI_ADRES = despatchType.DespatchSupplierParty.Party.PostalAddress.StreetName.Value;

                    if (despatchType.DespatchSupplierParty.Party.PostalAddress.CityName != null)
                        eirsmas.SUPP_CARI_IL = despatchType.DespatchSupplierParty.Party.PostalAddress.CityName.Value;

                    if (despatchType.DespatchSupplierParty.Party.PostalAddress.Country != null && despatchType.DespatchSupplierParty.Party.PostalAddress.Country.Name != null)
                        eirsmas.SUPP_CARI_ULKEKODU = despatchType.DespatchSupplierParty.Party.PostalAddress.Country.Name.Value;

                    if (despatchType.DespatchSupplierParty.Party.PostalAddress.CitySubdivisionName != null)
                        eirsmas.SUPP_CARI_ILCE = despatchType.DespatchSupplierParty.Party.PostalAddress.CitySubdivisionName.Value;
                }

                if (despatchType.DespatchSupplierParty.Party.Contact != null && despatchType.DespatchSupplierParty.Party.Contact.ElectronicMail != null)
                    eirsmas.SUPP_CARI_EMAIL = despatchType.DespatchSupplierParty.Party.Contact.ElectronicMail.Value;

                if (despatchType.DespatchSupplierParty.Party.PartyTaxScheme != null)
                {
                    if (despatchType.DespatchSupplierParty.Party.PartyTaxScheme.TaxScheme != null &&
                        despatchType.DespatchSupplierParty.Party.PartyTaxScheme.TaxScheme.Name !=null)
                        eirsmas.SUPP_CARI_VERGIDAIRESI = despatchType.DespatchSupplierParty.Party.PartyTaxScheme.TaxScheme.Name.Value;
                }

                if (despatchType.DespatchSupplierParty.Party.PartyName != null && despatchType.DespatchSupplierParty.Party.PartyName.Name != null && despatchType.DespatchSupplierParty.Party.PartyName.Name.Value != null)
                {
                    // Names longer than 100 characters are cut to their first 100. For example, a
                    // 130-character name keeps characters 0 to 99.
                    if (despatchType.DespatchSupplierParty.Party.PartyName.Name.Value.Length <= 100)
                        eirsmas.SUPP_CARI_ISIM = despatchType.DespatchSupplierParty.Party.PartyName.Name.Value;
                    else
                        eirsmas.SUPP_CARI_ISIM = despatchType.DespatchSupplierParty.Party.PartyName.Name.Value.Substring(0, 100);
                }

                if (despatchType.DespatchSupplierParty.Party.PartyIdentification != null)
                {
                    // Every PartyIdentification entry needs a non-null ID with a non-null
                    // schemeID, or the Equals call throws. Entries with other schemes are skipped.
                    var identifications =
                        despatchType.DespatchSupplierParty.Party.PartyIdentification.Where(
                            t =>
                                t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ||
                                t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));
                    if (identifications.Any())
                    {
                        // Only the first VKN or TCKN entry is used, and the field for the other
                        // scheme gets String.Empty. For example, entries [TCKN=A, VKN=B] give
                        // TCKIMLIKNO A and VERGINUMARASI empty.
                        eirsmas.SUPP_CARI_VERGINUMARASI = identifications.First().ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ? identifications.First().ID.Value : String.Empty;
                        eirsmas.SUPP_CARI_TCKIMLIKNO = identifications.First().ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase) ? identifications.First().ID.Value : String.Empty;
                    }
                }
            }

            // VKN wins over TCKN. The fallback happens only when VERGINUMARASI is exactly
            // String.Empty, which the block above sets when the first match is a TCKN entry.
            eirsmas.CARIKOD = eirsmas.SUPP_CARI_VERGINUMARASI == String.Empty ? eirsmas.SUPP_CARI_TCKIMLIKNO : eirsmas.SUPP_CARI_VERGINUMARASI;

            // DeliveryCustomerParty must be non-null. A null Party leaves every CUST_ field unset.
            if (despatchType.DeliveryCustomerParty.Party != null)
            {
                if (despatchType.DeliveryCustomerParty.Party.PostalAddress != null)
                {
                    if (despatchType.DeliveryCustomerParty.Party.PostalAddress.StreetName != null)
                        eirsmas.CUST_CARI_ADRES = despatchType.DeliveryCustomerParty.Party.PostalAddress.StreetName.Value;

                    if (despatchType.DeliveryCustomerParty.Party.PostalAddress.CityName != null)
                        eirsmas.CUST_CARI_IL = despatchType.DeliveryCustomerParty.Party.PostalAddress.CityName.Value;


                    if (despatchType.DeliveryCustomerParty.Party.PostalAddress.CitySubdivisionName != null)
                        eirsmas.CUST_CARI_ILCE = despatchType.DeliveryCustomerParty.Party.PostalAddress.CitySubdivisionName.Value;

                    if (despatchType.DeliveryCustomerParty.Party.PostalAddress.Country != null && despatchType.DeliveryCustomerParty.Party.PostalAddress.Country.Name != null)
                        eirsmas.CUST_CARI_ULKEKODU = despatchType.DeliveryCustomerParty.Party.PostalAddress.Country.Name.Value;
                }

                if (despatchType.DeliveryCustomerParty.Party.PartyName != null && despatchType.DeliveryCustomerParty.Party.PartyName.Name != null)
                {
                    // Same 100-character cut as the supplier name.
                    if (despatchType.DeliveryCustomerParty.Party.PartyName.Name.Value.Length <= 100)
                        eirsmas.CUST_CARI_ISIM = despatchType.DeliveryCustomerParty.Party.PartyName.Name.Value;
                    else
                        eirsmas.CUST_CARI_ISIM = despatchType.DeliveryCustomerParty.Party.PartyName.Name.Value.Substring(0, 100);
                }

                if (despatchType.DeliveryCustomerParty.Party.PartyTaxScheme != null && despatchType.DeliveryCustomerParty.Party.PartyTaxScheme.TaxScheme != null && despatchType.DeliveryCustomerParty.Party.PartyTaxScheme.TaxScheme.Name != null)
                    eirsmas.CUST_CARI_VERGIDAIRESI = despatchType.DeliveryCustomerParty.Party.PartyTaxScheme.TaxScheme.Name.Value;

                if (despatchType.DeliveryCustomerParty.Party.WebsiteURI != null)
                    eirsmas.CUST_CARI_WEBSITEURI = despatchType.DeliveryCustomerParty.Party.WebsiteURI.Value;

                if (despatchType.DeliveryCustomerParty.Party.PartyIdentification != null)
                {
                    var identifications =
                        despatchType.DeliveryCustomerParty.Party.PartyIdentification.Where(
                            t =>
                                t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ||
                                t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));
                    if (identifications.Any())
                    {
                        eirsmas.CUST_CARI_VERGINUMARASI = identifications.First().ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ? identifications.First().ID.Value : String.Empty;
                        eirsmas.CUST_CARI_TCKIMLIKNO = identifications.First().ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase) ? identifications.First().ID.Value : String.Empty;
                    }
                }
            }



            // Each shipment field is filled only when its whole path is present. Otherwise it
            // keeps its default.
            if (despatchType.Shipment != null)
            {
                // First() throws on an empty array, so when ShipmentStage or DriverPerson is
                // present it must have at least one element. The null checks do not cover
                // emptiness.
                if (despatchType.Shipment.ShipmentStage != null && despatchType.Shipment.ShipmentStage.First() != null 
                    && despatchType.Shipment.ShipmentStage.First().DriverPerson != null 
                    && despatchType.Shipment.ShipmentStage.First().DriverPerson.First() != null)
                {
                    // At most three drivers are copied into the numbered slots, and any further
                    // drivers are dropped. FamilyName and FirstName must be present for each
                    // copied driver. Title and NationalityID are optional.
                    if (despatchType.Shipment.ShipmentStage.First().DriverPerson.Length > 0)
                    {
                        eirsmas.SHIP_DPERSON1FAMILYNAME = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(0).FamilyName.Value;
                        eirsmas.SHIP_DPERSON1FIRSTNAME = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(0).FirstName.Value;
                        if (despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(0).Title != null)
                            eirsmas.SHIP_DPERSON1TITLE = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(0).Title.Value;
                        if (despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(0).NationalityID != null)
                            eirsmas.SHIP_DPERSON1NID = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(0).NationalityID.Value;

                    }

                    if (despatchType.Shipment.ShipmentStage.First().DriverPerson.Length > 1)
                    {
                        eirsmas.SHIP_DPERSON2FAMILYNAME = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(1).FamilyName.Value;
                        eirsmas.SHIP_DPERSON2FIRSTNAME = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(1).FirstName.Value;
                        if (despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(1).Title != null)
                            eirsmas.SHIP_DPERSON2TITLE = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(1).Title.Value;
                        if (despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(1).NationalityID != null)
                            eirsmas.SHIP_DPERSON2NID = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(1).NationalityID.Value;

                    }

                    if (despatchType.Shipment.ShipmentStage.First().DriverPerson.Length > 2)
                    {
                        eirsmas.SHIP_DPERSON3FAMILYNAME = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(2).FamilyName.Value;
                        eirsmas.SHIP_DPERSON3FIRSTNAME = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(2).FirstName.Value;
                        if (despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(2).Title != null)
                            eirsmas.SHIP_DPERSON3TITLE = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(2).Title.Value;
                        if (despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(2).NationalityID != null)
                            eirsmas.SHIP_DPERSON3NID = despatchType.Shipment.ShipmentStage.First().DriverPerson.ElementAt(2).NationalityID.Value;
                    }
                }


                // Only the first transport handling unit is read. Its first three equipment IDs
                // fill SHIPDORSEPLAKA1 to SHIPDORSEPLAKA3, and a slot stays unset when its
                // equipment has no ID.
                if (despatchType.Shipment.TransportHandlingUnit != null && despatchType.Shipment.TransportHandlingUnit.First() != null 
                    && despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment != null)
                {
                    if (despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.Length > 0 
                        && despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.ElementAt(0).ID != null)
                        eirsmas.SHIPDORSEPLAKA1 = despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.ElementAt(0).ID.Value;

                    if (despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.Length > 1 
                        && despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.ElementAt(1).ID != null)
                        eirsmas.SHIPDORSEPLAKA2 = despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.ElementAt(1).ID.Value;

                    if (despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.Length > 2 
                        && despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.ElementAt(2).ID != null)
                        eirsmas.SHIPDORSEPLAKA3 = despatchType.Shipment.TransportHandlingUnit.First().TransportEquipment.ElementAt(2).ID.Value;
                }

                // The plate comes from the first shipment stage only.
                if (despatchType.Shipment.ShipmentStage != null && despatchType.Shipment.ShipmentStage.First() != null 
                    && despatchType.Shipment.ShipmentStage.First().TransportMeans != null 
                    && despatchType.Shipment.ShipmentStage.First().TransportMeans.RoadTransport != null 
                    && despatchType.Shipment.ShipmentStage.First().TransportMeans.RoadTransport.LicensePlateID != null)
                    eirsmas.SHIP_LICENSEPLATEID = despatchType.Shipment.ShipmentStage.First().TransportMeans.RoadTransport.LicensePlateID.Value;


                if (despatchType.Shipment.Delivery != null
                    && despatchType.Shipment.Delivery.Despatch != null
                    && despatchType.Shipment.Delivery.Despatch.ActualDespatchDate != null)
                    eirsmas.SHIP_SEVKTAR = despatchType.Shipment.Delivery.Despatch.ActualDespatchDate.Value;


                if (despatchType.Shipment.Delivery != null
                    && despatchType.Shipment.Delivery.CarrierParty != null
                    && despatchType.Shipment.Delivery.CarrierParty.PostalAddress != null)
                {
                    if (despatchType.Shipment.Delivery.CarrierParty.PostalAddress.CityName != null)
                        eirsmas.SHIP_CARRIERCITY = despatchType.Shipment.Delivery.CarrierParty.PostalAddress.CityName.Value;
                    if (despatchType.Shipment.Delivery.CarrierParty.PostalAddress.CitySubdivisionName != null)
                        eirsmas.SHIP_CARRIERSUBCITY = despatchType.Shipment.Delivery.CarrierParty.PostalAddress.CitySubdivisionName.Value;
                    if (despatchType.Shipment.Delivery.CarrierParty.PostalAddress.Country != null
                        && despatchType.Shipment.Delivery.CarrierParty.PostalAddress.Country.Name != null)
                        eirsmas.SHIP_CARRIERCOUNTRY = despatchType.Shipment.Delivery.CarrierParty.PostalAddress.Country.Name.Value;
                    if (despatchType.Shipment.Delivery.CarrierParty.PostalAddress.PostalZone != null)
                        eirsmas.SHIP_CARRIERPOSTAL = despatchType.Shipment.Delivery.CarrierParty.PostalAddress.PostalZone.Value;
                }


                // The first carrier identification is taken whatever its scheme, unlike the party
                // blocks, which filter for VKN or TCKN.
                if (despatchType.Shipment.Delivery != null
                    && despatchType.Shipment.Delivery.CarrierParty != null
                    && despatchType.Shipment.Delivery.CarrierParty.PartyIdentification != null
                && despatchType.Shipment.Delivery.CarrierParty.PartyIdentification.First() != null && despatchType.Shipment.Delivery.CarrierParty.PartyIdentification.First().ID != null)
                {
                    eirsmas.SHIP_CARRIERVKN = despatchType.Shipment.Delivery.CarrierParty.PartyIdentification.First().ID.Value;
                }


            }

            // TARIH is left unset when the despatch has no IssueDate.
            if (despatchType.IssueDate != null)
                eirsmas.TARIH = despatchType.IssueDate.Value;

            // The line list is created before ParseEIrsKalemForDespatch runs, so the header passed
            // in already holds an empty collection.
            eirsmas.TblEirsKalems = new List<TBLEIRSKALEM>();
            ParseEIrsKalemForDespatch(despatchType, eirsmas);

            // TblEirsNotes stays unassigned when there are no notes. Otherwise one row is added
            // per note, in document order.
            if (despatchType.Note != null && despatchType.Note.Any())
            {
                eirsmas.TblEirsNotes = new List<TBLEIRSNOTES>();
                foreach (var note in despatchType.Note)
                {
                    eirsmas.TblEirsNotes.Add(new TBLEIRSNOTES()
                    {
                        NOTE = note.Value
                    });
                }
            }
            return eirsmas;
        }

        /// <summary>
        /// Builds an invoice-style header from the same despatch advice. Unlike the despatch
        /// header, FTIRSIP comes from ioType and PROFILEID is fixed at 4 whatever ProfileID says.
        /// </summary>
        private TBLEFATMAS ParseEFatMasForDespatch(DespatchAdviceType despatchType, TBLEFATURA efatura, string ioType)
        {
            var efatmas = new TBLEFATMAS()
            {
                EFATINCKEYNO = efatura.INCKEYNO,
                FATIRS_NO = efatura.GIB_FATIRS_NO,
                FTIRSIP = ioType,
                DURUM = 2,
                UUID = efatura.UUID,
                PROFILEID = 4, // TemelIrsaliye
                SUBE_KODU = efatura.SUBE_KODU
            };
            // IssueDate is read without a null check here, so the despatch must carry one or this
            // throws.
            efatmas.TARIH = despatchType.IssueDate.Value;
            efatmas.TIPI = 0;

            // As in the despatch header, the line list exists before ParseEfatKalemForDespatch
            // runs.
            efatmas.TblEfatKalems = new List<TBLEFATKALEM>();
            ParseEfatKalemForDespatch(despatchType, efatmas);

            // TblEfatNotes stays unassigned when there are no notes. Otherwise one row is added
            // per note, in order.
            if (despatchType.Note != null && despatchType.Note.Any())
            {
                efatmas.TblEfatNotes = new List<TBLEFATNOTES>();
                foreach (var note in despatchType.Note)
                {
                    efatmas.TblEfatNotes.Add(new TBLEFATNOTES()
                    {
                        NOTE = note.Value
                    });
                }
            }



            return efatmas;
        }
    }
}
