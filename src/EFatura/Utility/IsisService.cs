/*
 * Client for an integrator's post-box web service, built on a WCF BasicHttpBinding over HTTPS with
 * Windows credentials and a test or live endpoint chosen in the constructor. Assigning
 * SignatureSettings logs in at once and stores the session id that each later service call passes
 * along, so the settings must be set before any other call. Outgoing envelopes, invoices and
 * application responses are read from files and sent with a hash and their bare file name.
 * Incoming documents are pulled one at a time by ReceiveFirst, handed to EnvelopeHelper and
 * acknowledged with receiveDone. Status and response queries unzip and deserialize the returned
 * ApplicationResponseType to fill the caller's codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using System.Runtime.InteropServices;

namespace EFatura.Utility
{
    [ComVisible(false)]
    class IsisService : EFatura.Base.InvoiceIntegratorServiceBase, IDisposable
    {
        #region privates

        /// <summary>
        /// Content type set on the payloads built by the file-based SendDocument and SendInvoice.
        /// </summary>
        private const string Contenttype = "application/zip";

        /// <summary>
        /// Session from Login, sent with every service call and blanked by Logout.
        /// </summary>
        private string _sessionId;

        private TBLEIMZAREG _signatureSettings;

        /// <summary>
        /// Created once in the constructor and released in Dispose.
        /// </summary>
        private readonly EFaturaIsisService.PostBoxServiceClient _fClient = null;

        #endregion
        public IsisService(bool test)
        {
            BasicHttpBinding myb = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

            // The client authenticates with the caller's Windows credentials, and delegation
            // impersonation is allowed further down.
            myb.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            myb.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

            // All reader quotas and the received message size are raised to Int32.MaxValue, so
            // large zipped documents are not rejected by WCF's default limits.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxStringContentLength = Int32.MaxValue;
            quotas.MaxArrayLength = Int32.MaxValue;
            quotas.MaxBytesPerRead = Int32.MaxValue;
            quotas.MaxDepth = Int32.MaxValue;
            quotas.MaxNameTableCharCount = Int32.MaxValue;
            myb.GetType().GetProperty("ReaderQuotas").SetValue(myb, quotas, null);
            myb.GetType().GetProperty("MaxReceivedMessageSize").SetValue(myb, Int32.MaxValue, null);

            const string testurl = "https://test.integrator.example/Service.svc";
            const string liveurl = "https://live.integrator.example/Service.svc";

            // The same test-or-live choice picks both the address given to the base class and the
            // client's endpoint.
            ConfigureProxy(test ? testurl : liveurl);

            _fClient = new EFaturaIsisService.PostBoxServiceClient(myb, new EndpointAddress(new Uri(test ? testurl : liveurl)));

            if (_fClient.ClientCredentials != null) _fClient.ClientCredentials.Windows
                .AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Delegation;
        }

        #region properties

        public TBLEIMZAREG SignatureSettings
        {
            get { return _signatureSettings; }
            // Setting this logs in immediately, so a login failure surfaces here as the exception
            // Login rethrows.
            set
            {
                _signatureSettings = value;
                Login();
            }
        }

        #endregion

        #region overrides

        /// <summary>
        /// Reads the whole file into memory and sends it as an envelope through the overload below.
        /// The loop is needed because FileStream.Read may return fewer bytes than requested, and it
        /// stops early on a zero-byte read.
        /// </summary>
        public override EFaturaWebService.documentReturnType SendDocument(string fileName)
        {
            string md5 = MD5Hash.GetMD5Hash(fileName);

            using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[fileStream.Length];
                int fileRead = (int)fileStream.Length;
                int offset = 0;
                while (fileRead > 0)
                {
                    int bytesRead = fileStream.Read(buffer, offset, fileRead);
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    offset += bytesRead;
                    fileRead -= bytesRead;
                }

                EFaturaWebService.base64Binary binaryData =
                    new EFaturaWebService.base64Binary { Value = buffer, contentType = Contenttype };
                return SendDocument(binaryData, fileName, md5);
            }
        }

        /// <summary>
        /// Reads the file the same way as SendDocument, but the bytes go to sendInvoice together
        /// with the receiver alias.
        /// </summary>
        public override EFaturaWebService.documentReturnType SendInvoice(string fileName, string alias)
        {
            string md5 = MD5Hash.GetMD5Hash(fileName);

            using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[fileStream.Length];
                int fileRead = (int)fileStream.Length;
                int offset = 0;
                while (fileRead > 0)
                {
                    int bytesRead = fileStream.Read(buffer, offset, fileRead);
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    offset += bytesRead;
                    fileRead -= bytesRead;
                }

                EFaturaWebService.base64Binary binaryData =
                    new EFaturaWebService.base64Binary { Value = buffer, contentType = Contenttype };

                return SendInvoice(binaryData, fileName, md5, alias);
            }
        }

        /// <summary>
        /// The service answers only true or false, so the result carries just a success or failure
        /// message chosen by that flag. Only the file name without its directory is sent.
        /// </summary>
        public override EFaturaWebService.documentReturnType SendDocument(EFaturaWebService.base64Binary binaryData, string fileName, string hash)
        {
            bool tt = _fClient.sendEnvelope(new EFaturaIsisService.DocumentType { binaryData = binaryData.Value, fileName = Path.GetFileName(fileName), hash = hash }, _sessionId);

            return new EFaturaWebService.documentReturnType { msg = tt ? "ZARF(ENVELOPE) BASARIYLA ALINDI" : "ZARF(ENVELOPE) GONDERIMINDE HATA OLUSTU" };
        }

        /// <summary>
        /// Same as the envelope overload, except that the alias is passed through to sendInvoice.
        /// </summary>
        public override EFaturaWebService.documentReturnType SendInvoice(EFaturaWebService.base64Binary binaryData,
            string fileName, string hash, string alias)
        {
            bool tt = _fClient.sendInvoice(new EFaturaIsisService.DocumentType() { binaryData = binaryData.Value, fileName = Path.GetFileName(fileName), hash = hash }, alias, _sessionId);

            return new EFaturaWebService.documentReturnType { msg = tt ? "ZARF(INVOICE) BASARIYLA ALINDI" : "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU" };
        }

        /// <summary>
        /// When downloadEnvelopes is set, pending incoming documents are pulled first. An inckeyno
        /// of -1 means there is no stored envelope to check, so the method ends after that
        /// download.
        /// </summary>
        public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {

            int statusCode = 0;
            if (downloadEnvelopes)
                ReceiveFirst(inckeyno);

            if (inckeyno == -1)
                return;

            EFaturaIsisService.DocumentType documentResponse = null;

            var envelope = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
            // For envelopes of TIP 1 sent without seal usage, the identifier is first resolved
            // through getDocumentStatus with type 2. The returned uuid then replaces
            // instanceIdentifier for the application-response query.
            if (!_signatureSettings.SEAL_USAGE && envelope.TIP == 1)
            {
                string uuid = string.Empty;
                try
                {
                    _fClient.getDocumentStatus(out statusCode, out responseDesc,
                        out uuid, 2, instanceIdentifier,
                        _sessionId);
                }
                catch (FaultException exc)
                {
                    // A fault is ignored when a uuid was already returned. Otherwise responseCode
                    // becomes -1 and the fault message becomes the description.
                    if (string.IsNullOrEmpty(uuid))
                    {
                        responseCode = "-1";
                        responseDesc = exc.Message;
                        return;
                    }
                }
                // Without a uuid, only the numeric status is reported and no application response
                // is fetched.
                if (string.IsNullOrEmpty(uuid))
                {
                    responseCode = statusCode.ToString();
                    return;
                }

                instanceIdentifier = uuid;
            }
            try
            {
                // A false result or a null document ends the method without setting a response
                // code from an application response.
                if (!_fClient.getApplicationResponse(out documentResponse, instanceIdentifier, _sessionId))
                    return;

                if (documentResponse == null)
                    return;

                // The returned binary is a zip whose extracted bytes are the ApplicationResponse
                // XML.
                byte[] xmlDocument = ZipOperations.Extract(documentResponse.binaryData);

                ApplicationResponseType response = (ApplicationResponseType)Serialization.DeSerializeObject(xmlDocument, typeof(ApplicationResponseType));
                responseCode = response.GetResponseCode();
                responseDesc = response.GetResponseDesc();
            }
            catch (Exception exc)
            {
                // Any failure is logged with the identifier actually queried and then rethrown.
                EFaturaRepository.InsertLog(String.Format("getApplicationResponse failed for envelopeId:{0} detail:{1}", instanceIdentifier, exc));
                throw;
            }
        }

        /// <summary>
        /// Requires SignatureSettings to be set. The stored integrator password is decrypted with
        /// AES before it is sent.
        /// </summary>
        public override void Login()
        {
            EFaturaIsisService.LoginType user = new EFaturaIsisService.LoginType
            {
                userName = _signatureSettings.INTEGRATOR_USER,
                passWord = EFaturaContracts.NCipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(_signatureSettings.INTEGRATOR_PASSWORD),
                version = _signatureSettings.INTEGRATOR_VERSION
            };
            try
            {
                _fClient.Login(out _sessionId, user);
                // Copied to the base class's SessionId, which the log messages in
                // GetDocumentStatus read.
                SessionId = _sessionId;
            }
            catch (Exception exc)
            {
                EFaturaRepository.InsertLog(String.Format("Login failed:{0}", exc));
                throw;
            }
        }

        public override void Logout()
        {
            // Both copies of the session id are cleared after the service logout.
            _fClient.Logout(_sessionId);
            _sessionId = string.Empty;
            SessionId = string.Empty;
        }

        /// <summary>
        /// Without seal usage, the file is a zipped standard business document. The receiver id is
        /// read from its header, and when the first package element is an ApplicationResponse, the
        /// file is replaced by a zip holding only that response before sendApplicationResponse
        /// sends it. With seal usage, the file is sent unchanged as an envelope.
        /// </summary>
        public override void SendIntegratorApplicationResponse(string fileName)
        {
            if (!_signatureSettings.SEAL_USAGE)
            {
                byte[] zippedCnt = System.IO.File.ReadAllBytes(fileName);

                byte[] sbdContent = ZipOperations.Extract(zippedCnt);

                StandardBusinessDocument doc = (StandardBusinessDocument)Serialization.DeSerializeObject(sbdContent, typeof(StandardBusinessDocument));

                // An empty receiver list falls back to a partner with the identifier defaultgb, so
                // First has an element to return.
                var receiverID = doc.StandardBusinessDocumentHeader.Receiver.DefaultIfEmpty(new Partner("defaultgb"))
                                    .First().Identifier.Value;


                List<BaseElement> elements = doc.Package.ParseElements();

                if (elements.Count > 0 && elements[0].GetType() == typeof(ApplicationResponseType))
                {
                    ApplicationResponseType response = (ApplicationResponseType)elements[0];
                    string xmlContent = Serialization.SerializeObject(response);
                    // The old file is deleted before ZipContent writes the new zip to the same
                    // path, so the bytes and hash sent below come from the rewritten file.
                    System.IO.File.Delete(fileName);
                    ZipOperations.ZipContent(xmlContent, fileName);
                }

                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[fileStream.Length];
                    int fileRead = (int)fileStream.Length;
                    int offset = 0;
                    while (fileRead > 0)
                    {
                        int bytesRead = fileStream.Read(buffer, offset, fileRead);
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        offset += bytesRead;
                        fileRead -= bytesRead;
                    }

                    _fClient.sendApplicationResponse(new EFaturaIsisService.DocumentType { binaryData = buffer, fileName = Path.GetFileName(fileName), hash = MD5Hash.GetMD5Hash(fileName) }, receiverID, _sessionId);
                }
            }
            else
            {
                SendDocument(fileName);
            }
        }

        #endregion

        

        /// <summary>
        /// Pulls pending documents until receiveDocument returns false. The branch code comes from
        /// INTEGRATOR_BRANCH when set, and otherwise from the stored envelope for inckeyno. A null
        /// envelope stops the method before any download, while a failed lookup or an inckeyno of
        /// -1 leaves the branch at 0.
        /// </summary>
        private void ReceiveFirst(int inckeyno)
        {
            EFaturaIsisService.DocumentType1 documentRequest = null;
            TBLEFATZARF envelope = new TBLEFATZARF { SUBE_KODU = _signatureSettings.INTEGRATOR_BRANCH ?? 0 };

            if (!_signatureSettings.INTEGRATOR_BRANCH.HasValue && inckeyno != -1)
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

            // A document is acknowledged with ReceiveDone only after ProcessDocument returns. A
            // failure is logged, and the loop moves on to the next document.
            while (_fClient.receiveDocument(out documentRequest, _sessionId))
            {
                try
                {
                    EFaturaRepository.InsertLog(
                   String.Format("Document Received:{0}", documentRequest.fileName));

                    EFaturaRepository.InsertLog(String.Format("Processing document:{0}", documentRequest.fileName));

                    ProcessDocument(documentRequest, _signatureSettings.INTEGRATOR_BRANCH ?? envelope.SUBE_KODU, _signatureSettings.INTEGRATOR_OLDDATA);

                    ReceiveDone(documentRequest.fileName);
                    EFaturaRepository.InsertLog(String.Format("Receive Done Send:{0}", documentRequest.fileName));
                }
                catch (Exception exc)
                {
                    EFaturaRepository.InsertLog(String.Format("Exception on Receive First:{0}", exc));
                }
            }
        }

        private void ReceiveDone(string fileId)
        {
            _fClient.receiveDone(fileId, _sessionId);
        }


        /// <summary>
        /// Copies the received document into the shape EnvelopeHelper expects and processes it with
        /// the handled-successfully state. Exceptions are logged and rethrown, so ReceiveFirst
        /// skips the acknowledgement for that document.
        /// </summary>
        public void ProcessDocument(EFaturaIsisService.DocumentType1 documentRequest, short branchCode, string oldData)
        {
            try
            {
                EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(
                                                        new EFaturaWebService.documentType
                                                        {
                                                            binaryData = new EFaturaWebService.base64Binary
                                                            {
                                                                Value = documentRequest.binaryData.Value,
                                                                contentType = documentRequest.binaryData.contentType
                                                            },
                                                            fileName = documentRequest.fileName,
                                                            hash = documentRequest.hash
                                                        }, branchCode, oldData, DateTime.MinValue,
                                                        Enums.StateCodeType.stEnvelopeHandledSuccessfully, 2);


            }
            catch (Exception exc)
            {
                EFaturaRepository.InsertLog(String.Format("Exception on IsisService.ProcessDocument:{0}", exc));
                throw;
            }
        }

        #region EFaturaServiceBase members

        /// <summary>
        /// Returns an empty response object when the service reports no response or returns none.
        /// Otherwise the unzipped response is serialized back into an XML string.
        /// </summary>
        public override EFaturaWebService.getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
        {
            EFaturaIsisService.DocumentType documentResponse;
            if (!_fClient.getApplicationResponse(out documentResponse, instanceIdentifier, _sessionId))
                return new EFaturaWebService.getAppRespResponseType();

            if (documentResponse == null)
                return new EFaturaWebService.getAppRespResponseType();

            byte[] xmlDocument = ZipOperations.Extract(documentResponse.binaryData);
            ApplicationResponseType response = (ApplicationResponseType)Serialization.DeSerializeObject(xmlDocument, typeof(ApplicationResponseType));
            return new EFaturaWebService.getAppRespResponseType { applicationResponse = Serialization.SerializeObject(response) };
        }

        public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            // Envelopes are downloaded during the state update only when downloadEnvelopesDevir is
            // set and onlyResponse is not.
            UpdateEnvelopeStatesByList(envelopeParams, downloadEnvelopesDevir && !onlyResponse);
        }

        /// <summary>
        /// Type 1 is rejected as not offered. Any other value downloads all pending documents, with
        /// branch code INTEGRATOR_BRANCH or 0.
        /// </summary>
        public override void GetDownloadDocuments(int BelgeTip)
        {
            if (BelgeTip == 1)
                throw NotOffered("e-irsaliye alma (GetDownloadDocuments)");

            ReceiveFirst(-1);
        }

        public override void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode, out string responseDesc)
        {
            // The outputs start empty or zero, because C# requires out parameters to be assigned
            // before any exception path leaves the method.
            envelopeId = string.Empty;
            responseCode = 0;
            responseDesc = string.Empty;
            try
            {
                _fClient.getDocumentStatus(out responseCode, out responseDesc, out envelopeId, 5, uuid, _sessionId);
            }
            catch (FaultException ex)
            {
                // On a LoginExpired fault, the session is renewed and the same query runs again
                // through a recursive call. Other faults and exceptions are logged with the
                // current session id and rethrown.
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

        #endregion EFaturaServiceBase members

        /// <summary>
        /// Disposes the WCF client created in the constructor.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_fClient)?.Dispose();
        }
    }
}
