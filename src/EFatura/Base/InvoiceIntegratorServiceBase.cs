using System;
using System.Collections.Generic;
using EFatura.EFaturaWebService;
using EFatura.Utility;

namespace EFatura.Base
{
    /// <summary>
    /// Yalniz e-fatura zarfi gonderip alan eski entegratorlerin (Cyber, Veriban, Vakifbank, Welveto, Isis) ortak tabani:
    /// servislerinde karsiligi olmayan e-irsaliye, e-arsiv, e-mustahsil, iki faktorlu dogrulama ve belge listesi islemleri
    /// entegratorun adini ve islemi soyleyen NotSupportedException atar; servisi bir islemi sunan entegrator onu ezer.
    /// </summary>
    abstract class InvoiceIntegratorServiceBase : EFaturaServiceBase
    {
        protected NotSupportedException NotOffered(string operation)
        {
            return new NotSupportedException(string.Format("{0} entegrator servisinde {1} islemi yoktur", GetType().Name.Replace("Service", string.Empty), operation));
        }

        public override void GetApplicationResponseDespatch(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {
            throw NotOffered("e-irsaliye yaniti sorgulama (GetApplicationResponseDespatch)");
        }

        public override void GetApplicationResponseDespatchByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            throw NotOffered("e-irsaliye yanitlarini liste ile sorgulama (GetApplicationResponseDespatchByList)");
        }

        public override documentReturnType SendDespatch(string fileName, string alias, bool sealUsage, bool receipt)
        {
            throw NotOffered("e-irsaliye gonderimi (SendDespatch)");
        }

        public override documentReturnType SendDespatchEnvelope(string fileName, bool receipt)
        {
            throw NotOffered("e-irsaliye zarfi gonderimi (SendDespatchEnvelope)");
        }

        public override long SendEArchiveDocument(string fileName, byte[] bytes)
        {
            throw NotOffered("e-arsiv gonderimi (SendEArchiveDocument)");
        }

        public override long SendGIBEArchiveDocument(string fileName, byte[] bytes, string TFACode)
        {
            throw NotOffered("GIB e-arsiv gonderimi (SendGIBEArchiveDocument)");
        }

        public override void Get2FACode(out int responseCode, out string responseDesc)
        {
            throw NotOffered("iki faktorlu dogrulama kodu (Get2FACode)");
        }

        public override void GetGIBDocumentStatus(string uuid, out int responseCode, out string responseDesc, out string GIBDocNo)
        {
            throw NotOffered("GIB e-arsiv belge durumu (GetGIBDocumentStatus)");
        }

        public override bool RetractCanceledEArchiveBase(string fileName, byte[] bytes, string UUID)
        {
            throw NotOffered("iptal edilen e-arsivi geri alma (RetractCanceledEArchiveBase)");
        }

        public override int SendEMustahsilDocument(string fileName, byte[] bytes)
        {
            throw NotOffered("e-mustahsil gonderimi (SendEMustahsilDocument)");
        }

        public override int SendEMustahsilCancelDocument(string fileName, string UUID, string elementID, byte[] bytes)
        {
            throw NotOffered("e-mustahsil iptali (SendEMustahsilCancelDocument)");
        }

        public override void GetMustahsilStatus(string uuID, out int responseCode, out string responseDesc)
        {
            throw NotOffered("e-mustahsil durumu (GetMustahsilStatus)");
        }

        public override bool RetractCanceledEMustBase(string fileName, byte[] bytes, string UUID, string elementID)
        {
            throw NotOffered("iptal edilen e-mustahsili geri alma (RetractCanceledEMustBase)");
        }

        public override void GetDocumentList(DateTime startDate, DateTime endDate, int dateBy, int userId)
        {
            throw NotOffered("belge listesi (GetDocumentList)");
        }
    }
}
