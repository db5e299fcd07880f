/*
 * Wraps a SOAP client for an e-invoice integrator and puts its operations behind the shared
 * integrator base class. The constructor builds an HTTPS binding with Windows credentials and size
 * limits raised to int.MaxValue, aimed at a test or a live endpoint. Setting SignatureSettings
 * logs in at once and stores a session token, which every later client call passes. Outgoing files
 * are read whole and sent with an MD5 hash. Incoming documents are pulled in a loop, handed to
 * EnvelopeHelper for storage and then acknowledged one by one. Status and e-archive calls log in
 * again and retry when the service reports an expired login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using EFaturaContracts;
using EFatura.Base;
using EFatura.EFaturaWelvetoService;
using EFatura.EFaturaWebService;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;

namespace EFatura.Utility;

/// <summary>
/// Welveto e-fatura integratörü için servis sınıfı
/// </summary>
 [ComVisible(false)]
    internal class WelvetoService : InvoiceIntegratorServiceBase, IDisposable
    {
        /// <summary>
        /// Sent as the content type of every payload this class builds, whatever the file actually
        /// holds.
        /// </summary>
        private const string CONTENTTYPE = "application/zip";
        /// <summary>
        /// Token returned by Login and cleared by Logout. It stays null until SignatureSettings has
        /// been assigned.
        /// </summary>
        private string _sessionId;
        /// <summary>
        /// Supplies the integrator credentials, the seal-usage flag, the branch code and the
        /// old-data value. Most methods dereference it, so it must be set before any send or
        /// receive.
        /// </summary>
        private TBLEIMZAREG _signatureSettings;

        private readonly DorlevelClientInterfaceServiceClient _fClient =
            null;

        public WelvetoService(bool test)
        {
            var binding = new BasicHttpBinding();

            // Transport mode means HTTPS, with the Windows credential negotiated at the transport
            // level and no proxy authentication.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            // Allow for large documents
            var readerQuotas = new XmlDictionaryReaderQuotas();
            readerQuotas.MaxStringContentLength = int.MaxValue;
            readerQuotas.MaxArrayLength = int.MaxValue;
            readerQuotas.MaxBytesPerRead = int.MaxValue;
            readerQuotas.MaxDepth = int.MaxValue;
            readerQuotas.MaxNameTableCharCount = int.MaxValue;
            // Reflection sets the public ReaderQuotas and MaxReceivedMessageSize properties, with
            // the same effect as direct assignment. Replies up to int.MaxValue bytes are then
            // accepted.
            binding.GetType().GetProperty("ReaderQuotas")
                .SetValue(binding, readerQuotas, null);
            binding.GetType().GetProperty("MaxReceivedMessageSize").SetValue(binding, int.MaxValue, null);

            // The flag chooses the same address for the proxy setup as for the client endpoint
            // below. The two ternaries must stay in step.
            ConfigureProxy(test
                ? "https://efaturademo.welveto.com/DorlevelClientInterfaceService"
                : "https://efaturaservices.welveto.com/DorlevelClientInterfaceService");

            _fClient = new DorlevelClientInterfaceServiceClient(binding,
                new EndpointAddress(
                    new Uri(test
                        ? "https://efaturademo.welveto.com/DorlevelClientInterfaceService"
                        : "https://efaturaservices.welveto.com/DorlevelClientInterfaceService"),
                    new AddressHeader[0]));
            // Delegation lets the service use the caller's Windows identity beyond the first hop.
            if (_fClient.ClientCredentials != null)
                _fClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Delegation;
        }

        /// <summary>
        /// Assigning this property triggers Login straight away. Bad credentials therefore make the
        /// assignment itself throw, after the failure is logged.
        /// </summary>
        public TBLEIMZAREG SignatureSettings
        {
            get => _signatureSettings;
            set
            {
                _signatureSettings = value;
                Login();
            }
        }

        public override documentReturnType SendDocument(string fileName)
        {
            // The hash is taken from the file on disk before its bytes are read into memory.
            var hash = MD5Hash.GetMD5Hash(fileName);
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var buf = new byte[fs.Length];
                var count = (int)fs.Length;
                var offset = 0;
                // Read may return fewer bytes than asked, so the loop continues until all bytes
                // arrive. It stops early if the file ends sooner. For a 10-byte file one Read
                // returning 10 ends the loop, while reads of 6 then 4 take two passes.
                while (count > 0)
                {
                    var num = fs.Read(buf, offset, count);
                    if (num == 0)
                        break;
                    offset = offset + num;
                    count = count - num;
                }
                // Only Value is used by the overload below, which sets the content type again
                // itself.
                var base64Binary = new base64Binary { Value = buf, contentType = CONTENTTYPE };
                return SendDocument(base64Binary, fileName, hash);
            }
        }

        public override documentReturnType SendInvoice(string fileName, string alias)
        {
            var hash = MD5Hash.GetMD5Hash(fileName);
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var buf = new byte[fs.Length];
                var count = (int)fs.Length;
                var offset = 0;
                while (count > 0)
                {
                    var num = fs.Read(buf, offset, count);
                    if (num == 0)
                        break;
                    offset = offset + num;
                    count = count - num;
                }
                var base64Binary = new base64Binary { Value = buf, contentType = CONTENTTYPE };
                return SendInvoice(base64Binary, fileName, hash, alias);
            }
        }

        /// <summary>
        /// The service's boolean result becomes one of two fixed message strings; no other outcome
        /// is reported. Only the bare file name, without its directory, is sent.
        /// </summary>
        public override documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash)
        {
            _fClient.sendEnvelope(out var resultCode,
                new DocumentType
                {
                    binaryDataField = new base64BinaryData { contentTypeField = CONTENTTYPE, valueField = binaryData.Value },
                    fileNameField = Path.GetFileName(fileName), hashField = hash
                }, _sessionId);
            return new documentReturnType
            {
                msg = resultCode ? "ZARF(ENVELOPE) BASARIYLA ALINDI" : "ZARF(ENVELOPE) GONDERIMINDE HATA OLUSTU"
            };
        }

        /// <summary>
        /// Same shape as the envelope send, plus the receiver alias passed through to the service.
        /// </summary>
        public override documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias)
        {
            _fClient.sendInvoice(out var resultCode,
                new DocumentType
                {
                    binaryDataField = new base64BinaryData { contentTypeField = CONTENTTYPE, valueField = binaryData.Value },
                    fileNameField = Path.GetFileName(fileName), hashField = hash
                }, alias, _sessionId);
            return new documentReturnType
            {
                msg = resultCode ? "ZARF(INVOICE) BASARIYLA ALINDI" : "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU"
            };
        }

        /// <summary>
        /// Optionally downloads incoming documents first. An inckeyno of -1 then ends the call, so
        /// -1 means download only. Without a seal, invoice envelopes are first checked by invoice
        /// status. If that gives no instance id, the status code and description are returned as
        /// the response, or "-1" and the fault message when the call faulted. Otherwise the
        /// returned id replaces instanceIdentifier for the application-response lookup.
        /// </summary>
        public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno,
            bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {
            var stateCode = InvoiceStatus.RAW;
            var stateDesc = string.Empty;

            if (downloadEnvelopes) ReceiveFirst(inckeyno);
            if (inckeyno == -1)
                return;

            DocumentType fileContent = null;
            var envelope = EnvelopeHelper.Instance.GetEnvelope(inckeyno);

            if (!_signatureSettings.SEAL_USAGE &&
                envelope.TIP == (int)Enums.EnvelopeContentTypeCodes.etInvoice)
            {
                bool resultCodeInvoiceStatus;
                var issued = false;
                var instanceId = string.Empty;
                try
                {
                    _fClient.getInvoiceStatus(out resultCodeInvoiceStatus, out stateCode,
                        out issued, out stateDesc, out instanceId, instanceIdentifier, _sessionId);
                }
                catch (FaultException ex)
                {
                    if (string.IsNullOrEmpty(instanceId))
                    {
                        responseCode = "-1";
                        responseDesc = ex.Message;
                        return;
                    }
                }

                if (string.IsNullOrEmpty(instanceId))
                {
                    responseCode = ((int)stateCode).ToString();
                    responseDesc = stateDesc;
                    return;
                }

                instanceIdentifier = instanceId;
            }

            // A false call or empty content leaves responseCode and responseDesc as the caller
            // passed them. The identifier is sent in upper case.
            var resultCode = false;
            if (!_fClient.getApplicationResponse(out resultCode, out fileContent, instanceIdentifier.ToUpperInvariant(),
                    _sessionId)) return;
            if (fileContent == null) return;
            var serializedDoc =
                (StandardBusinessDocument)Serialization.DeSerializeObject(fileContent.binaryDataField.valueField,
                    typeof(StandardBusinessDocument));
            // Only the first package element is examined. If it isn't an application response, the
            // ref outputs stay unchanged.
            if (serializedDoc.Package.Elements[0].ElementType.GetXmlEnumFromString<Dorlevel.EFatura.Enums.ElementType>() ==
                Dorlevel.EFatura.Enums.ElementType.etApplicationResponse)
            {
                var xmlString = serializedDoc.Package.Elements[0].ElementList.Any[0].OuterXml;
                var appresponse =
                    (ApplicationResponseType)Serialization.DeSerializeObject(xmlString, typeof(ApplicationResponseType));
                responseCode = appresponse.GetResponseCode();
                responseDesc = appresponse.GetResponseDesc();
            }
        }

        /// <summary>
        /// The stored password is decrypted with the AES-based helper before it is sent. The
        /// session id goes both into the private field, used by client calls, and into the base
        /// SessionId property, used in log lines.
        /// </summary>
        public override void Login()
        {
            var LoginType = new LoginType
            {
                userNameField = _signatureSettings.INTEGRATOR_USER,
                passWordField = NCipherUtility.Decrypt<AesManaged>(_signatureSettings.INTEGRATOR_PASSWORD),
                versionField = _signatureSettings.INTEGRATOR_VERSION
            };
            try
            {
                bool resultStatus;
                _fClient.Login(out resultStatus, out _sessionId, LoginType);
                SessionId = _sessionId;
            }
            catch (Exception ex)
            {
                // Logged and rethrown so callers, including the SignatureSettings setter, see the
                // failure.
                EFaturaRepository.InsertLog(string.Format("Login failed:{0}", ex));
                throw;
            }
        }

        public override void Logout()
        {
            _fClient.Logout(_sessionId);
            _sessionId = string.Empty;
            SessionId = string.Empty;
        }

        /// <summary>
        /// Without a seal, the zipped envelope is opened to find its first receiver, or "defaultgb"
        /// when it lists none. If the first element is an application response, the file is
        /// rewritten as a zip of that bare response before sending. With a seal, the file goes out
        /// unchanged as an envelope.
        /// </summary>
        public override void SendIntegratorApplicationResponse(string fileName)
        {
            if (!_signatureSettings.SEAL_USAGE)
            {
                var arr = ZipOperations.Extract(File.ReadAllBytes(fileName));
                var serializedDoc =
                    (StandardBusinessDocument)Serialization.DeSerializeObject(arr, typeof(StandardBusinessDocument));
                var receiver = serializedDoc.StandardBusinessDocumentHeader.Receiver
                    .DefaultIfEmpty(new Partner("defaultgb")).First()
                    .Identifier.Value;
                var elements = serializedDoc.Package.ParseElements();
                if (elements.Count > 0 && elements[0].GetType() == typeof(ApplicationResponseType))
                {
                    var application = (ApplicationResponseType)(object)elements[0];
                    var appresponse = Serialization.SerializeObject(application);
                    // Deleting first lets ZipContent write the new archive to the same path that
                    // is read and hashed below.
                    File.Delete(fileName);
                    ZipOperations.ZipContent(appresponse, fileName);
                }

                using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    var buf = new byte[fs.Length];
                    var count = (int)fs.Length;
                    var offset = 0;
                    while (count > 0)
                    {
                        var num = fs.Read(buf, offset, count);
                        if (num == 0)
                            break;
                        offset = offset + num;
                        count = count - num;
                    }
                    _fClient.sendApplicationResponse(out _,
                        new DocumentType
                        {
                            binaryDataField = new base64BinaryData { valueField = buf, contentTypeField = CONTENTTYPE },
                            fileNameField = Path.GetFileName(fileName),
                            hashField = MD5Hash.GetMD5Hash(fileName)
                        }, receiver, _sessionId);
                }
            }
            else // Mühür kullanılıyorsa.
            {
                SendDocument(fileName);
            }
        }

        /// <summary>
        /// Copies the service's document fields into the shape EnvelopeHelper expects. It stores
        /// the document as an envelope that was handled successfully, with the sender/receiver code
        /// er. Exceptions are logged and rethrown so ReceiveFirst skips the acknowledgement.
        /// </summary>
        public void ProcessDocument(DocumentType documentRequest, short branchCode, string oldData)
        {
            try
            {
                EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(
                    new documentType
                    {
                        binaryData = new base64Binary
                        {
                            Value = documentRequest.binaryDataField.valueField,
                            contentType = documentRequest.binaryDataField.contentTypeField
                        },
                        fileName = documentRequest.fileNameField, hash = documentRequest.hashField
                    }, branchCode, oldData, documentRequest.currentDateField,
                    Enums.StateCodeType.stEnvelopeHandledSuccessfully, (byte)Enums.EnvelopeSenderReceiver.er);
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(String.Format("Exception on WelvetoService.ProcessDocument:{0}", ex));
                throw;
            }
        }

        /// <summary>
        /// Chooses the branch code for stored documents. INTEGRATOR_BRANCH wins when set. Otherwise
        /// the branch comes from the envelope with key inckeyno, or 0 when inckeyno is -1 or that
        /// lookup throws. For example, a null setting with inckeyno 42 uses envelope 42's
        /// SUBE_KODU. A lookup that returns null ends the call without downloading anything.
        /// </summary>
        private void ReceiveFirst(int inckeyno)
        {
            DocumentType fileContent = null;
            var envelope = new TBLEFATZARF { SUBE_KODU = _signatureSettings.INTEGRATOR_BRANCH ?? 0 };
            TBLEFATZARF tblefatZarf = envelope;
            if (_signatureSettings.INTEGRATOR_BRANCH is null && inckeyno != -1)
            {
                try
                {
                    tblefatZarf = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
                    if (tblefatZarf == null)
                        return;
                }
                catch
                {
                }
            }

            var resultCode = false;
            // Loops as long as receiveDocument returns true. A document whose processing throws is
            // logged and not acknowledged, and the loop moves on.
            while (_fClient.receiveDocument(out resultCode, out fileContent, _sessionId))
            {
                try
                {
                    EFaturaRepository.InsertLog(string.Format("Document Received:{0}", fileContent.fileNameField));
                    EFaturaRepository.InsertLog(string.Format("Processing document:{0}", fileContent.fileNameField));
                    ProcessDocument(fileContent,
                        _signatureSettings.INTEGRATOR_BRANCH ?? tblefatZarf.SUBE_KODU,
                        _signatureSettings.INTEGRATOR_OLDDATA);
                    ReceiveDone(fileContent.fileNameField);
                    EFaturaRepository.InsertLog(string.Format("Receive Done Send:{0}", fileContent.fileNameField));
                }
                catch (Exception ex)
                {
                    EFaturaRepository.InsertLog(string.Format("Exception on Receive First:{0}", ex));
                }
            }
        }


        /// <summary>
        /// Acknowledges one document by its file name; the service's result flag is discarded.
        /// </summary>
        private void ReceiveDone(string fileId)
        {
            _fClient.receiveDone(out _, fileId, _sessionId);
        }

        #region EFaturaServiceBase members

        /// <summary>
        /// Returns an empty response object when the call returns false or brings no content.
        /// Otherwise the raw bytes are parsed by the base class helper.
        /// </summary>
        public override getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
        {
            DocumentType fileContent;
            if (!_fClient.getApplicationResponse(out _, out fileContent, instanceIdentifier.ToUpperInvariant(), _sessionId))
                return new getAppRespResponseType();
            if (fileContent == null)
                return new getAppRespResponseType();

            return ApplicationResponseOf(fileContent.binaryDataField.valueField);
        }

        /// <summary>
        /// Documents are downloaded during the state update only when downloadEnvelopesDevir is
        /// true and onlyResponse is false.
        /// </summary>
        public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            UpdateEnvelopeStatesByList(envelopeParams, downloadEnvelopesDevir && !onlyResponse);
        }

        /// <summary>
        /// A BelgeTip of 1 is refused as not offered. Any other value downloads pending documents
        /// with -1, so the branch comes from the settings or defaults to 0.
        /// </summary>
        public override void GetDownloadDocuments(int BelgeTip)
        {
            if (BelgeTip == 1)
                throw NotOffered("e-irsaliye alma (GetDownloadDocuments)");

            ReceiveFirst(-1);
        }

        /// <summary>
        /// The out values are set first so they hold defaults if the call faults. On a LoginExpired
        /// fault it logs, logs in again and calls itself with the same arguments. Other faults and
        /// exceptions are logged with the session id and rethrown.
        /// </summary>
        public override void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode, out string responseDesc)
        {
            envelopeId = string.Empty;
            responseCode = 0;
            responseDesc = string.Empty;
            try
            {
                _fClient.getDocumentStatus(out _, out responseCode, out _, out responseDesc, out envelopeId, 5, true, uuid, (int)id, true, _sessionId);
            }
            catch (FaultException ex)
            {
                if (ex.Code != null && ex.Code.Name != null && ex.Code.Name.Equals("LoginExpired"))
                {
                    EFaturaRepository.InsertLog(string.Format("GetDocumentStatus:{0}, sessionID:{1}", ex, SessionId));
                    Login();
                    GetDocumentStatus(id, uuid, out envelopeId, out responseCode, out responseDesc);
                }
                else
                {
                    EFaturaRepository.InsertLog(string.Format("GetDocumentStatus:{0}, sessionID:{1}", ex, SessionId));
                    throw;
                }
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("GetDocumentStatus:{0}, sessionID:{1}", ex, SessionId));
                throw;
            }
        }

        /// <summary>
        /// Unlike the file-based sends, the hash here is computed from the bytes in memory. The
        /// returned number is the id the service assigns to the e-archive document. An expired
        /// login is handled the same way as in GetDocumentStatus.
        /// </summary>
        public override long SendEArchiveDocument(string fileName, byte[] bytes)
        {
            try
            {
                var newId = _fClient.sendEArchiveDocument(out _,
                    new DocumentType
                    {
                        binaryDataField = new base64BinaryData { valueField = bytes, contentTypeField = CONTENTTYPE },
                        fileNameField = Path.GetFileName(fileName),
                        hashField = MD5Hash.GetMD5Hash(bytes)
                    }, EArchiveDocumentTypes.INVOICE, true, false, true, _sessionId);

                return newId;
            }
            catch (FaultException ex)
            {
                if (ex.Code != null && ex.Code.Name != null && ex.Code.Name.Equals("LoginExpired"))
                {
                    Login();
                    return SendEArchiveDocument(fileName, bytes);
                }

                EFaturaRepository.InsertLog(string.Format("SendEArchiveDocument:{0}, sessionID:{1}", ex, SessionId));
                throw;
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("SendEArchiveDocument:{0}, sessionID:{1}", ex, SessionId));
                throw;
            }
        }

        #endregion EFaturaServiceBase members

        /// <summary>
        /// Disposes the client and its channel. The service can't be used after this.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_fClient)?.Dispose();
        }
    }
