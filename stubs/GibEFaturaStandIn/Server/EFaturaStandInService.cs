// Stand-in for GIB's e-invoice web service (EFaturaMerkez): real work on what it is sent. sendDocument checks the document's
// MD5 hash as GIB does (a wrong hash is refused with the EFaturaFault of state 2000 and nothing is kept), refuses an envelope
// id it already has (2001), then stores the document under its envelope id (the zip's file name) and processes it: a zip
// holding the envelope's XML whose InstanceIdentifier is the file name is handled (1200), else it keeps the GIB state code of
// the fault found (1110 not a zip, 1132 no XML, 1140 cannot be parsed, 1142 id and file name differ). getApplicationResponse
// answers the system application response of the stored envelope (the project's own PrepareCustomApplicationResponse with
// the stored state), or the fault 1141 for an envelope id it does not have. getAddressInfo is not served.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.Utility;
using EFatura.EFaturaWebService;
using EFatura.Enums;
using EFatura.Utility;

namespace GibEFaturaStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class EFaturaStandInService : EFaturaPortType
    {
        public class StoredDocument
        {
            public string FileName { get; set; }
            public byte[] Bytes { get; set; }
            public StateCodeType State { get; set; }
            public StandardBusinessDocument Envelope { get; set; }
        }

        private readonly ConcurrentDictionary<string, StoredDocument> _documents = new ConcurrentDictionary<string, StoredDocument>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The documents received, by envelope id</summary>
        public ConcurrentDictionary<string, StoredDocument> Documents
        {
            get { return _documents; }
        }

        public sendDocumentResponse sendDocument(sendDocument request)
        {
            documentType document = request.documentRequest;
            if (document == null || document.binaryData == null || document.binaryData.Value == null || string.IsNullOrEmpty(document.fileName))
                throw Fault(StateCodeType.stMustContainZipFile);

            byte[] bytes = document.binaryData.Value;
            if (!MD5Hash.VerifyMD5Hash(bytes, document.hash))
                throw Fault(StateCodeType.stMD5HashError);

            string envelopeId = Path.GetFileNameWithoutExtension(document.fileName);
            var stored = new StoredDocument { FileName = document.fileName, Bytes = bytes };
            if (!_documents.TryAdd(envelopeId, stored))
                throw Fault(StateCodeType.stExistingEnvelopeId);

            Process(stored, envelopeId);
            return new sendDocumentResponse(new documentReturnType
            {
                msg = StateCodeValue.GetStateDescription(stored.State),
                hash = MD5Hash.GetMD5Hash(bytes)
            });
        }

        public getApplicationResponseResponse getApplicationResponse(getApplicationResponse request)
        {
            string envelopeId = request.getAppRespRequest == null ? null : request.getAppRespRequest.instanceIdentifier;
            StoredDocument stored;
            if (string.IsNullOrEmpty(envelopeId) || !_documents.TryGetValue(envelopeId, out stored))
                throw Fault(StateCodeType.stEnvelopeIdNotFound);

            var response = EnvelopeHelper.Instance.PrepareCustomApplicationResponse(stored.Envelope, envelopeId, stored.State);
            return new getApplicationResponseResponse(new getAppRespResponseType { applicationResponse = Serialization.SerializeObject(response) });
        }

        public getAddressInfoResponse getAddressInfo(getAddressInfo request)
        {
            throw new NotSupportedException("getAddressInfo is not served by the GIB e-invoice stand-in");
        }

        private static void Process(StoredDocument stored, string envelopeId)
        {
            ZipContent xml;
            try
            {
                xml = ZipOperations.ExtractAll(stored.Bytes).FirstOrDefault(t => t.Type == ZipContentType.Xml);
            }
            catch (Exception)
            {
                stored.State = StateCodeType.stNotZipFile;
                return;
            }
            if (xml == null)
            {
                stored.State = StateCodeType.stIsNotXmlFile;
                return;
            }

            try
            {
                stored.Envelope = (StandardBusinessDocument)Serialization.DeSerializeObject(xml.ContentBytes, typeof(StandardBusinessDocument));
            }
            catch (Exception)
            {
                stored.State = StateCodeType.stDocumentCannotParse;
                return;
            }

            string instanceIdentifier = stored.Envelope.StandardBusinessDocumentHeader == null || stored.Envelope.StandardBusinessDocumentHeader.DocumentIdentification == null
                ? null : stored.Envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier;
            stored.State = string.Equals(instanceIdentifier, envelopeId, StringComparison.OrdinalIgnoreCase)
                ? StateCodeType.stEnvelopeHandledSuccessfully
                : StateCodeType.stIdAndZipFileNameMustBeSame;
        }

        private static FaultException<EFaturaFaultType> Fault(StateCodeType state)
        {
            string description = StateCodeValue.GetStateDescription(state);
            return new FaultException<EFaturaFaultType>(new EFaturaFaultType { code = (int)state, msg = description },
                new FaultReason(string.Format("{0}:{1}", (int)state, description)));
        }
    }
}
