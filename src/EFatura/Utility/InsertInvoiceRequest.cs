/*
 * Holds one outgoing invoice as XML text and as a lazily deserialized InvoiceType, and builds a
 * sender envelope for it. Reading Invoice deserializes XmlString. The supplier and customer tax
 * numbers are then derived from that invoice and used to look up both parties' company records.
 * CreateEnvelopeFromInvoice fills the header from those records and rewrites the sender alias. It
 * then packs the raw XML into the envelope. Clear resets every cached value so the instance can be
 * reused.
 */
using System.Collections.Generic;
using System.Linq;
using EFatura.Enums;
using Dorlevel.EFatura.Advice;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.MainDetail.Eirsaliye;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using System.Xml.Linq;
using Dorlevel.EFatura.Envelope;
using System;
using ProjectCommon.Processes;

namespace EFatura.Utility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InsertInvoiceRequest
    {
        /// <summary>
        /// Filled lazily from XmlString by the Invoice getter. SupplierVno and CustomerVno read
        /// this field directly, so they see the invoice only after Invoice has been read or set.
        /// </summary>
        private InvoiceType _invoice;
        private string _supplierVno;
        private string _customerVno;

        public InvoiceType Invoice
        {
            get
            {
                // The invoice is deserialized once and cached. Changing XmlString afterwards does
                // not refresh a cached invoice, so call Clear first.
                if (_invoice == null && !string.IsNullOrEmpty(XmlString))
                {
                    _invoice = (InvoiceType)Serialization.DeSerializeObject(XmlString, typeof(InvoiceType));
                }
                return _invoice;
            }
            set { _invoice = value; }
        }

        public string XmlString { get; set; }

        public byte[] XsltBytes { get; set; }

        public StateCodeType StateCode { get; set; }

        public byte IoType { get; set; }

        public short BranchCode { get; set; }

        public string SupplierVno
        {
            get
            {
                // A non-empty cached value is returned as is. An empty string, meaning no VKN or
                // TCKN entry was found earlier, does not count as cached, so the lookup runs again
                // on the next read.
                if (!string.IsNullOrEmpty(_supplierVno) || _invoice == null)
                    return _supplierVno;
                else if (_invoice.AccountingSupplierParty == null || _invoice.AccountingSupplierParty.Party == null ||
                         _invoice.AccountingSupplierParty.Party.PartyIdentification == null ||
                         !_invoice.AccountingSupplierParty.Party.PartyIdentification.Any())
                    return _supplierVno;
                else
                {
                    // schemeID is compared ignoring case, so "vkn" and "TCKN" both match. When
                    // several entries qualify, the first in document order is used.
                    var id = _invoice.AccountingSupplierParty.Party.PartyIdentification.Where(
                            t =>
                                t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ||
                                t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));

                    // When identifiers exist but none carries either scheme, an empty string is
                    // stored.
                    _supplierVno = id.Any() ? id.First().ID.Value : string.Empty;
                    return _supplierVno;
                }
            }
        }

        public string CustomerVno
        {
            get
            {
                // Same rules as SupplierVno, applied to AccountingCustomerParty.
                if (!string.IsNullOrEmpty(_customerVno) || _invoice == null)
                    return _customerVno;
                else if (_invoice.AccountingCustomerParty == null || _invoice.AccountingCustomerParty.Party == null ||
                         _invoice.AccountingCustomerParty.Party.PartyIdentification == null ||
                         !_invoice.AccountingCustomerParty.Party.PartyIdentification.Any())
                    return _customerVno;
                else
                {
                    var id = _invoice.AccountingCustomerParty.Party.PartyIdentification.Where(
                            t =>
                                t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase) ||
                                t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase));

                    _customerVno = id.Any() ? id.First().ID.Value : string.Empty;
                    return _customerVno;
                }
            }
        }

        /// <summary>
        /// Invoice is nulled through its setter, and both party numbers are dropped so they are
        /// derived again from the next invoice.
        /// </summary>
        public void Clear()
        {
            XmlString = null;
            Invoice = null;
            XsltBytes = null;
            _supplierVno = null;
            _customerVno = null;
        }

        public StandardBusinessDocument CreateEnvelopeFromInvoice(string envelopeId)
        {
            // Reading Invoice here triggers deserialization from XmlString. SupplierVno and
            // CustomerVno below depend on this because they read the _invoice field.
            if (Invoice == null) return null;
            CompanyRepository companyRepo = new CompanyRepository();
            // The first company record for each party number is used. A null or empty result
            // leaves that party null.
            var supplierList = companyRepo.GetTblEfatCari(SupplierVno);
            TBLEFATCARI supplier = supplierList == null
                ? null
                : supplierList.Any()
                    ? supplierList.First()
                    : null;

            var customerList = companyRepo.GetTblEfatCari(CustomerVno);
            TBLEFATCARI customer = customerList == null
                ? null
                : customerList.Any()
                    ? customerList.First()
                    : null;

            // Both parties must be registered. The message carries the number that was looked up,
            // which may be empty or null.
            if (supplier == null) throw new Exception(string.Format("supplier icin {0} identifier degeri bulunamadi", _supplierVno));
            if (customer == null) throw new Exception(string.Format("customer icin {0} identifier degeri bulunamadi", _customerVno));

            // DocumentIdentification uses a nested object initializer without new, so it assigns
            // into the instance created by the header's constructor instead of replacing it.
            var sbd = new StandardBusinessDocument
            {
                StandardBusinessDocumentHeader = new StandardBusinessDocumentHeader
                {
                    DocumentIdentification =
                    {
                        Type = Dorlevel.EFatura.Enums.EnvelopeType.etSenderEnvelope,
                        InstanceIdentifier = envelopeId,
                        CreationDateAndTime = _invoice.IssueDate.Value
                    }
                }
            };

            #region GIB, IntegrationHeader in Generic olan alias bilgisinde "pk" yazısı varsa "gb" olarak olarak değiştiyordu VakifBank entegrasyonu için kısmi düzenleme

            // The last "pk" in the sender alias, in any case, is replaced by "gb". When the alias
            // contains "@", only the part before the first "@" is changed, e.g. "xpk@y" becomes
            // "xgb@y".
            var @alias = supplier.ALIAS;

            // When "pk" does not occur, ReplaceLastOccurrence throws, and the empty catch keeps
            // the alias exactly as read from the record.
            try
            {
                if (@alias.IndexOf("@", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    // RemoveEmptyEntries drops empty segments, so leading or consecutive "@"
                    // characters are not kept when the parts are joined again.
                    var _temp = @alias.Split("@".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    if (_temp.Length > 0)
                    {
                        _temp[0] = ReplaceLastOccurrence(_temp[0], "pk", "gb");
                        @alias = String.Join("@", _temp);
                    }
                }
                else
                    @alias = ReplaceLastOccurrence(@alias, "pk", "gb");
            }
            catch { }

            // Only the sender alias is rewritten. The receiver below uses customer.ALIAS as
            // stored.
            var senderPartner = new Partner(@alias);
            #endregion
            senderPartner.AddContactInformation(new ContactInformation(supplier.TITLE, ContactTypeIdentifierType.itName));
            senderPartner.AddContactInformation(new ContactInformation(supplier.IDENTIFIER,
                ContactTypeIdentifierType.itIdentifier));
            sbd.StandardBusinessDocumentHeader.AddSender(senderPartner);

            var receiverPartner = new Partner(customer.ALIAS);
            receiverPartner.AddContactInformation(new ContactInformation(customer.TITLE,
                ContactTypeIdentifierType.itName));
            receiverPartner.AddContactInformation(new ContactInformation(customer.IDENTIFIER,
                ContactTypeIdentifierType.itIdentifier));
            sbd.StandardBusinessDocumentHeader.AddReceiver(receiverPartner);

            // The package receives the raw XmlString rather than a re-serialization of Invoice,
            // tagged with the invoice's element type.
            sbd.Package.AddElement(XmlString, _invoice.GetElementType());

            return sbd;
        }

        /// <summary>
        /// Returns new string with last occurence of 'find' replaced with 'replace'
        /// </summary>
        /// <param name="source">Original string</param>
        /// <param name="find">String to find in the 'source'</param>
        /// <param name="replace">String to replace in the 'source'</param>
        /// <returns>String with replaced content</returns>
        private static string ReplaceLastOccurrence(string source, string find, string replace)
        {
            // LastIndexOf ignores case, so "PK" or "Pk" is replaced too. A missing match yields
            // -1, and Remove then throws ArgumentOutOfRangeException, which the caller catches.
            int place = source.LastIndexOf(find,StringComparison.InvariantCultureIgnoreCase);

            string result = source.Remove(place, find.Length).Insert(place, replace);
            return result;
        }
        
    }
}
