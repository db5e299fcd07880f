/*
 * Wraps the remote PostBoxService SOAP client for sending invoices, sending application responses,
 * querying status and downloading incoming documents. The constructor builds an HTTPS binding with
 * Windows credentials and raised size limits. Assigning SignatureSettings logs in, and the session
 * id it returns travels with every later call. Envelope submission is refused. Incoming documents
 * are pulled in a receive, process, acknowledge loop that stores each one through EnvelopeHelper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.EnvelopeOperations;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using Convert = System.Convert;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using EFatura.Base;
using EFatura.EFaturaVakifBankService;
using EFatura.EFaturaWebService;
using EFatura.Enums;
using EFaturaContracts;
using Dorlevel.EFatura.Advice;
using Dorlevel.EFatura.MainDetail.Eirsaliye;
using ProjectCommon.Processes;

namespace EFatura.Utility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class VakifbankService : InvoiceIntegratorServiceBase, IDisposable
    {

        #region Fields
        /// <summary>
        /// Created once in the constructor, used by every remote call, and released by Dispose.
        /// </summary>
        private readonly PostBoxServiceClient _fClient;
        /// <summary>
        /// Set by Login, cleared by Logout and passed with each service call. The base class
        /// SessionId mirrors it.
        /// </summary>
        private string _sessionId;
        private TBLEIMZAREG _signatureSettings;
        /// <summary>
        /// Content type label attached to outgoing invoice bytes in SendInvoice(string, string).
        /// </summary>
        private const string Contenttype = "application/zip";
        #endregion

        #region Constructors
        public VakifbankService(bool test)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            // Transport security with Windows client credentials makes the HTTPS channel
            // authenticate with the current Windows identity. No proxy credentials are sent.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

            var mQuotas = new XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            // Reader quotas and the maximum received message size are raised to int.MaxValue
            // through reflection on the binding's public properties. This lifts the binding's
            // default size limits for large payloads.
            binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, mQuotas, null);
            binding.GetType().GetProperty("MaxReceivedMessageSize").SetValue(binding, int.MaxValue, null);

            ConfigureProxy("https://efatura.vakifbank.com.tr:8843/EIWSOIBProxy/PostBoxService?wsdl");
            _fClient = new PostBoxServiceClient(binding,
                new EndpointAddress(new Uri("https://efatura.vakifbank.com.tr:8843/EIWSOIBProxy/PostBoxService")));
            // When credentials are available, the Windows identity may be delegated onward by the
            // service.
            if (_fClient.ClientCredentials != null) _fClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Delegation;
        }
        #endregion

        #region Properties
        public TBLEIMZAREG SignatureSettings
        {
            get { return _signatureSettings; }
            // Assigning settings logs in immediately, so this must happen before any call that
            // passes _sessionId. A null value makes Login throw when it reads the settings fields.
            set
            {
                _signatureSettings = value;
                Login();
            }
        }
        #endregion

        #region Public Methods

        #region SendDocument
        /// <summary>
        /// Envelope submission is refused for this integrator. Only the SendInvoice overloads reach
        /// the service.
        /// </summary>
        public override documentReturnType SendDocument(string fileName)
        {
            throw new Exception("Vakifbank entegratör ile sadece fatura dosyaları iletilebilir zarf gönderimine izin verilmemektedir");
        }
        #endregion

        #region SendInvoice
        public override documentReturnType SendInvoice(string fileName, string alias)
        {
            string md5Hash = MD5Hash.GetMD5Hash(fileName);

            using (FileStream sourceStream = new FileStream(
                fileName, FileMode.Open, FileAccess.Read))
            {
                // The buffer is sized from the file length and filled in a loop because Read may
                // return fewer bytes. If the stream ends early, the loop stops and the rest of the
                // buffer stays zero.
                byte[] bytes = new byte[sourceStream.Length];
                int numBytesToRead = (int)sourceStream.Length;
                int numBytesRead = 0;

                while (numBytesToRead > 0)
                {
                    // Read may return anything from 0 to numBytesToRead.
                    int n = sourceStream.Read(bytes, numBytesRead, numBytesToRead);

                    // Break when the end of the file is reached.
                    if (n == 0)
                    {
                        break;
                    }
                    numBytesRead += n;
                    numBytesToRead -= n;
                }

                base64Binary b64Content = new base64Binary { Value = bytes, contentType = Contenttype };
                // The invoice is sent from inside the using block, so the file stays open until
                // the remote call finishes.
                return SendInvoice(b64Content, fileName, md5Hash, alias);
            }
        }
        #endregion

        #region SendDocument
        public override documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash)
        {
            throw new Exception("Vakifbank entegratör ile sadece fatura dosyaları iletilebilir zarf gönderimine izin verilmemektedir");
        }
        #endregion

        #region SendInvoice
        public override documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias)
        {
            // Only the file name without its directory is sent. A false result becomes an error
            // message and does not throw.
            bool result = _fClient.sendInvoice(new DocumentType { binaryData = binaryData.Value, fileName = Path.GetFileName(fileName), hash = hash }, alias, _sessionId);
            return new documentReturnType { msg = result ? "ZARF(INVOICE) BASARIYLA ALINDI" : "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU" };
        }
        #endregion

        #region GetApplicationResponseEnvelope
        public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {
            int status = 0;
            string desc = string.Empty;

            // Incoming documents are pulled first when requested. This happens even when inckeyno
            // is -1, which then ends the call with the ref values untouched.
            if (downloadEnvelopes) ReceiveFirst(inckeyno);

            if (inckeyno == -1) return;
            TBLEFATZARF envelope = EnvelopeHelper.Instance.GetEnvelope(inckeyno);

            // Status is queried only without seal usage and only for envelopes with TIP 1. In
            // every other case the ref values stay as passed in.
            if (!_signatureSettings.SEAL_USAGE && envelope.TIP == 1)
            {
                string notes = string.Empty;
                try
                {
                    switch (envelope.ZARFTIP)
                    {
                        // For ZARFTIP 3, the response record linked to this envelope yields the
                        // stored XML. Its ApplicationResponse UUID is then queried with document
                        // code 3.
                        case 3:
                            EFatYanitRepository repository = new EFatYanitRepository();
                            TBLEFATYANIT yanit = repository.GetByYedek3(envelope.INCKEYNO);
                            var sourceXml =
                                EnvelopeHelper.Instance.GetXmlByZarfAndUuid(envelope,
                                    yanit.YANITID);
                            if (!string.IsNullOrEmpty(sourceXml))
                            {
                                ApplicationResponseType ar =
                                    (ApplicationResponseType)Serialization.DeSerializeObject(sourceXml,
                                        typeof(ApplicationResponseType));

                                // A null deserialization result returns without touching the ref
                                // values.
                                if (ar == null) return;
                                _fClient.getDocumentStatus(out status, out desc, out notes, 3,
                                    ar.UUID.Value, _sessionId);
                            }

                            break;

                        // For ZARFTIP 1, the caller's instance identifier is queried with document
                        // code 2.
                        case 1:
                            _fClient.getDocumentStatus(out status, out desc, out notes, 2,
                                instanceIdentifier, _sessionId);
                            break;
                        // Other kinds, or an empty source XML, leave status at 0 and desc empty,
                        // so responseCode becomes "0".
                        default:
                            break;
                    }
                }
                catch (Exception expt)
                {
                    // Any failure, including a missing response record, is reported as code -1
                    // with the exception message instead of propagating.
                    responseCode = "-1";
                    responseDesc = expt.Message;
                    return;
                }

                responseCode = status.ToString();
                responseDesc = desc;
            }
        }
        #endregion

        #region Login
        public sealed override void Login()
        {
            // User, version and the stored password all come from the signature settings. The
            // password is decrypted with AES before use.
            LoginType loginType = new LoginType { userName = _signatureSettings.INTEGRATOR_USER, password = NCipherUtility.Decrypt<AesManaged>(_signatureSettings.INTEGRATOR_PASSWORD), version = _signatureSettings.INTEGRATOR_VERSION };
            try
            {
                // The new session id is written to both the field and the base SessionId.
                _fClient.Login(out _sessionId, loginType);
                SessionId = _sessionId;
            }
            catch (Exception e)
            {
                // The failure is logged with the full exception and then rethrown, so the caller
                // still sees it.
                EFaturaRepository.InsertLog(string.Format("Login failed:{0}", e));
                throw;
            }
        }
        #endregion
        #region Logout
        public override void Logout()
        {
            // The remote session is closed first, then both copies of the id are cleared.
            _fClient.Logout(_sessionId);
            _sessionId = string.Empty;
            SessionId = string.Empty;
        }
        #endregion

        #region SendIntegratorApplicationResponse
        public override void SendIntegratorApplicationResponse(string fileName)
        {
            // Without seal usage the response goes directly through sendApplicationResponse. With
            // seal usage it goes to SendDocument(string), which in this class always throws.
            if (!_signatureSettings.SEAL_USAGE)
            {
                var envelopeData = ZipOperations.Extract(File.ReadAllBytes(fileName));
                StandardBusinessDocument seRecord = (StandardBusinessDocument)Serialization.DeSerializeObject(envelopeData, typeof(StandardBusinessDocument));
                // The alias is the first receiver's identifier. An empty receiver list falls back
                // to a partner built from "defaultgb".
                var alias = seRecord.StandardBusinessDocumentHeader.Receiver.DefaultIfEmpty(new Partner("defaultgb")).First().Identifier.Value;
                List<BaseElement> elements = seRecord.Package.ParseElements();
                // When the envelope's first element is an ApplicationResponse, the zip is replaced
                // in place by one holding only that serialized response. The service then receives
                // the bare response instead of the envelope.
                if (elements.Count > 0 && elements[0].GetType() == typeof(ApplicationResponseType))
                {
                    ApplicationResponseType ar = (ApplicationResponseType)elements[0];
                    string arXmlString = Serialization.SerializeObject(ar);
                    File.Delete(fileName);
                    ZipOperations.ZipContent(arXmlString, fileName);
                }
                // This reads the file again from the same path, so the bytes and the hash below
                // both reflect any rewrite above.
                using (FileStream sourceStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    byte[] bytes = new byte[sourceStream.Length];
                    int numBytesToRead = (int)sourceStream.Length;
                    int numBytesRead = 0;

                    while (numBytesToRead > 0)
                    {
                        // Read may return anything from 0 to numBytesToRead.
                        int n = sourceStream.Read(bytes, numBytesRead, numBytesToRead);

                        // Break when the end of the file is reached.
                        if (n == 0)
                        {
                            break;
                        }
                        numBytesRead += n;
                        numBytesToRead -= n;
                    }

                    _fClient.sendApplicationResponse(new DocumentType
                    {
                        binaryData = bytes,
                        fileName = Path.GetFileName(fileName),
                        hash = MD5Hash.GetMD5Hash(fileName)
                    }, alias, _sessionId);
                }
            }
            else
            {
                SendDocument(fileName);
            }
        }
        #endregion

        /// <summary>
        /// Converts a downloaded service document into the shared documentType and stores it
        /// through EnvelopeHelper with state stEnvelopeHandledSuccessfully. Errors are logged and
        /// rethrown, so ReceiveFirst skips acknowledging that document.
        /// </summary>
        public void ProcessDocument(DocumentType documentRequest, short branchCode, string oldData)
        {
            try
            {
                DateTime sendDateTime = DateTime.MinValue;

                // An unparsable currentDate leaves sendDateTime at DateTime.MinValue.
                DateTime.TryParse(documentRequest.currentDate, out sendDateTime);
                EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(new documentType
                {
                    binaryData = new base64Binary { Value = documentRequest.binaryData },
                    fileName = documentRequest.fileName,
                    hash = documentRequest.hash
                }, branchCode, oldData, sendDateTime, StateCodeType.stEnvelopeHandledSuccessfully, 2);

            }
            catch (Exception e)
            {
                EFaturaRepository.InsertLog(string.Format("Exception on Vakifbank.ProcessDocument:{0}", e));
                throw;
            }
        }
        #endregion

        #region Private Methods

        #region ReceiveFirsts
        private void ReceiveFirst(int inckeyno)
        {
            DocumentType doc = null;
            // The branch code defaults to the configured integrator branch, or 0 when none is set.
            TBLEFATZARF envelope = new TBLEFATZARF { SUBE_KODU = _signatureSettings.INTEGRATOR_BRANCH ?? 0 };

            // Without a configured branch, the branch comes from the stored envelope. A null
            // envelope stops before any download, and a lookup exception is swallowed so branch 0
            // is used.
            if (_signatureSettings.INTEGRATOR_BRANCH == null && inckeyno != -1)
            {
                try
                {
                    envelope = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
                    if (envelope == null) return;
                }
                catch
                {
                }
            }

            // Documents are pulled one at a time until the service returns null. Each one is
            // processed and then acknowledged with receiveDone.
            _fClient.receiveDocument(out doc, _sessionId);
            while (doc != null)
            {
                try
                {
                    EFaturaRepository.InsertLog(string.Format("Document Received:{0}", doc.fileName));
                    EFaturaRepository.InsertLog(string.Format("Processing document:{0}", doc.fileName));
                    ProcessDocument(doc, _signatureSettings.INTEGRATOR_BRANCH ?? envelope.SUBE_KODU, _signatureSettings.INTEGRATOR_OLDDATA);
                    ReceiveDone(doc.fileName);
                    EFaturaRepository.InsertLog(string.Format("Receive Done Send:{0}", doc.fileName));
                }
                catch (Exception e)
                {
                    // A failing document is logged and not acknowledged, and the loop moves on to
                    // the next receive call.
                    EFaturaRepository.InsertLog(string.Format("Exception on Receive First:{0}", e));
                }
                _fClient.receiveDocument(out doc, _sessionId);
            }
        }

        #endregion

        private void ReceiveDone(string fileId)
        {
            // Acknowledges a processed document by its file name within the current session.
            _fClient.receiveDone(fileId, _sessionId);
        }

        #endregion
        #region EFaturaServiceBase members

        public override getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
        {
            DocumentType doc;
            // A false result or a null document yields an empty response object rather than an
            // error. Otherwise the zip is extracted and parsed by the base class.
            if (!_fClient.getApplicationResponse(out doc, instanceIdentifier, _sessionId) || doc == null)
                return new getAppRespResponseType();

            return ApplicationResponseOf(ZipOperations.Extract(doc.binaryData));
        }

        public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            // Envelopes are downloaded during the update only when downloadEnvelopesDevir is set
            // and onlyResponse is not.
            UpdateEnvelopeStatesByList(envelopeParams, downloadEnvelopesDevir && !onlyResponse);
        }

        public override void GetDownloadDocuments(int BelgeTip)
        {
            // BelgeTip 1 is rejected as not offered. Any other value downloads incoming documents
            // with no envelope key, so the branch comes from settings or is 0.
            if (BelgeTip == 1)
                throw NotOffered("e-irsaliye alma (GetDownloadDocuments)");

            ReceiveFirst(-1);
        }

        public override void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode, out string responseDesc)
        {
            envelopeId = string.Empty;
            responseCode = 0;
            responseDesc = string.Empty;
            try
            {
                // Status is asked with code 5 for the UUID, and the third out value fills
                // envelopeId.
                _fClient.getDocumentStatus(out responseCode, out responseDesc, out envelopeId, 5, uuid, _sessionId);
            }
            catch (FaultException ex)
            {
                // On a LoginExpired fault the client logs in again and retries by calling itself.
                // Each further expiry repeats this.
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
                // Other errors are logged with the current session id and rethrown.
                EFaturaRepository.InsertLog(string.Format("GetDocumentStatus:{0}, sessionID:{1}", ex, SessionId));
                throw;
            }
        }

        #endregion EFaturaServiceBase members

        /// <summary>
        /// The null-conditional call skips disposal when the client was never created.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_fClient)?.Dispose();
        }
    }
}
