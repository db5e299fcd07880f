/*
 * Wraps a WCF PostBoxServiceClient for an e-document postbox service. It sends invoice, despatch,
 * receipt, e-archive and producer-receipt documents, polls their status, and downloads incoming
 * envelopes into the local repositories. Assigning SignatureSettings calls Login, which stores the
 * session token in _sessionId and copies it to the base SessionId. Most service calls pass one of
 * these two, so SignatureSettings must be set before anything else. Outgoing files are read whole,
 * tagged with the zip content type and an MD5 hash, and the generic SendDocument calls choose the
 * operation through an array of KEY=VALUE strings. Incoming envelopes go from ReceiveFirst or
 * ReceiveFirstDespatch through ConfigureAliasBranchCode into ProcessDocument, and statuses and
 * failures are written back through EFaturaRepository.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using EFatura.EFaturaLogoService;
using EFatura.EFaturaWebService;
using EFaturaContracts;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using EFatura.Base;
using EFatura.Enums;
using System.Xml;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Security.Authentication;
using InvoiceType = Dorlevel.EFatura.MainDoc.InvoiceType;

namespace EFatura.Utility
{
	/// <summary>
	/// Hidden from COM export. Each instance owns one service client, which points at the demo or
	/// production endpoints according to the constructor flag and is released by Dispose.
	/// </summary>
	[ComVisible(false)]
	class LogoService : EFaturaServiceBase, IDisposable
	{
		/// <summary>
		/// Content type attached to every payload this class uploads, whatever the operation.
		/// </summary>
		private const string Contenttype = "application/zip";
		/// <summary>
		/// Session token written by Login and cleared by Logout. It is mirrored into the base
		/// SessionId, which SendEArchiveDocument, GetDocumentStatus and the signed-document URL
		/// read instead of this field.
		/// </summary>
		private string _sessionId;
		/// <summary>
		/// Holds the integrator credentials and the SEAL_USAGE, INTEGRATOR_BRANCH and
		/// INTEGRATOR_OLDDATA flags. It stays null until the SignatureSettings setter runs, and
		/// most methods dereference it without a check.
		/// </summary>
		private TBLEIMZAREG _signatureSettings;

		/// <summary>
		/// Built once in the constructor and shared by every call; Dispose releases it.
		/// </summary>
		private readonly PostBoxServiceClient _fClient = null;

		/// <summary>
		/// Composite format string filled in GetSignedDocument, with {0} as the session id and {1}
		/// as the document UUID.
		/// </summary>
		private readonly string _signedDocUrl;

		/// <summary>
		/// The test flag selects the demo hosts for both the postbox endpoint and the
		/// signed-document URL. The binding, quotas, TLS setting and proxy are configured before
		/// the client is created.
		/// </summary>
		public LogoService(bool test)
		{
			var httpsBinding = new BasicHttpBinding();
			
			// Transport mode means HTTPS at the transport layer, authenticated with Windows
			// credentials and with no proxy authentication.
			httpsBinding.Security.Mode = BasicHttpSecurityMode.Transport;
			httpsBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
			httpsBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
			// TimeSpan(0,5,0) is zero hours, five minutes and zero seconds, so opening, closing,
			// sending and receiving each time out after five minutes.
			httpsBinding.OpenTimeout = new TimeSpan(0,5,0);
			httpsBinding.CloseTimeout = new TimeSpan(0,5,0);
			httpsBinding.SendTimeout = new TimeSpan(0, 5, 0);
			httpsBinding.ReceiveTimeout = new TimeSpan(0, 5, 0);

			// Every reader quota is raised to Int32.MaxValue so that the default XML reader limits
			// do not reject large or deeply nested envelopes.
			var quotas = new XmlDictionaryReaderQuotas();
			quotas.MaxStringContentLength = Int32.MaxValue;
			quotas.MaxArrayLength = Int32.MaxValue;
			quotas.MaxBytesPerRead = Int32.MaxValue;
			quotas.MaxDepth = Int32.MaxValue;
			quotas.MaxNameTableCharCount = Int32.MaxValue;
			// Both values are assigned through reflection on the binding's public properties.
			// MaxReceivedMessageSize at Int32.MaxValue lifts the default cap on received message
			// size.
			httpsBinding.GetType().GetProperty("ReaderQuotas").SetValue(httpsBinding, quotas, null);
			httpsBinding.GetType().GetProperty("MaxReceivedMessageSize").SetValue(httpsBinding,Int32.MaxValue,null);

            // ServicePointManager.SecurityProtocol is process-wide, so this limits every
            // HttpWebRequest and WebClient in the process to TLS 1.1 or 1.2, including the
            // download in GetSignedDocument.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

			// ConfigureProxy comes from the base class and receives the same endpoint the client
			// targets below.
			ConfigureProxy(test
				? "https://pb-demo.elogo.com.tr/PostBoxService.svc"
				: "https://pb.elogo.com.tr/PostBoxService.svc");

			// The endpoint literal is repeated here. Both copies must change together, or the
			// proxy setup and the client will point at different hosts.
			_fClient = new PostBoxServiceClient(httpsBinding, new EndpointAddress(new Uri(test
				? "https://pb-demo.elogo.com.tr/PostBoxService.svc"
				: "https://pb.elogo.com.tr/PostBoxService.svc")));

			// Delegation lets the service side pass the caller's Windows identity on to further
			// hops; the null check only guards this assignment.
			if (_fClient.ClientCredentials != null)
				_fClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Delegation;

			// Used only by GetSignedDocument, which downloads directly with WebClient rather than
			// through the WCF client.
			_signedDocUrl = test
				? @"https://mobile-demo.elogo.com.tr/earchive.svc/getbysession/{0}/{1}.zip/"
				: @"https://mobile.elogo.com.tr/eArchive.svc/getbysession/{0}/{1}.zip/";
		}

		/// <summary>
		/// The getter does no work. Assigning the setter calls Login at once, so it can throw, and
		/// it replaces any existing session with a new one.
		/// </summary>
		public TBLEIMZAREG SignatureSettings
		{
			get { 
				return _signatureSettings; 
			}
			set
			{
				_signatureSettings = value;
				// Login reads _signatureSettings, so the field has to be stored before this call.
				Login();
			}
		}

		/// <summary>
		/// Computes the MD5 hash from the file path, reads the entire file into memory, wraps it as
		/// a zip payload and hands it to the binary overload. The file is closed when that call
		/// returns.
		/// </summary>
		public override EFatura.EFaturaWebService.documentReturnType SendDocument(string fileName)
		{
			var documentHash = MD5Hash.GetMD5Hash(fileName);
			using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				// The buffer is sized to the whole file and numToRead is an int, so files are
				// limited to what fits in Int32. If Read stops early, the rest of the buffer stays
				// zero-filled.
				var bytes = new byte[fileStream.Length];
				var numToRead = (int)fileStream.Length;
				var numRead = 0;
				// Example: a 10,000-byte file read as 4,096, then 4,096, then 1,808 bytes leaves
				// numRead at 10,000 and numToRead at 0, which ends the loop.
				while (numToRead > 0)
				{
					// Read may return anything from 0 to numToRead.
					var n = fileStream.Read(bytes, numRead, numToRead);
					// Break when the end of the file is reached.
					if (n == 0)
						break;

					numRead += n;
					numToRead -= n;
				}

				var bd = new base64Binary { Value = bytes, contentType = Contenttype };
				return SendDocument(bd, fileName, documentHash);
			}
		}

		/// <summary>
		/// Uses the same read-whole-file path as SendDocument(string), but also passes the receiver
		/// alias on to the invoice overload.
		/// </summary>
		public override EFatura.EFaturaWebService.documentReturnType SendInvoice(string fileName, string alias)
		{
			var documentHash = MD5Hash.GetMD5Hash(fileName);
			using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				var bytes = new byte[fileStream.Length];
				var numToRead = (int)fileStream.Length;
				var numRead = 0;
				while (numToRead > 0)
				{
					// Read may return anything from 0 to numToRead.
					var n = fileStream.Read(bytes, numRead, numToRead);
					// Break when the end of the file is reached.
					if (n == 0)
						break;

					numRead += n;
					numToRead -= n;
				}

				var bd = new base64Binary { Value = bytes, contentType = Contenttype };
				return SendInvoice(bd, fileName, documentHash, alias);
			}
		}

		public override EFatura.EFaturaWebService.documentReturnType SendDocument(EFatura.EFaturaWebService.base64Binary binaryData, string fileName, string hash)
		{
			// Only the file name, without its directory, is sent, together with the caller's hash
			// and this instance's session. Service exceptions are not caught here and reach the
			// caller.
			var result = _fClient.sendEnvelope(new DocumentType
			{
				binaryData = new base64BinaryData { contentType = Contenttype, Value = binaryData.Value },
				fileName = Path.GetFileName(fileName),
				hash = hash
			}, _sessionId);
			// The boolean reply maps to one of two fixed message strings; no status is written to
			// the repository.
			return new EFatura.EFaturaWebService.documentReturnType { msg = result ? "ZARF(ENVELOPE) BASARIYLA ALINDI" : "ZARF(ENVELOPE) GONDERIMINDE HATA OLUSTU" };
		}

		/// <summary>
		/// The file name without its extension serves as the envelope id in log entries and in
		/// UpdateZarfDurum.
		/// </summary>
		public override EFatura.EFaturaWebService.documentReturnType SendInvoice(EFatura.EFaturaWebService.base64Binary binaryData, string fileName, string hash, string alias)
		{
			var id = Path.GetFileNameWithoutExtension(fileName);
			try
			{
				var result = _fClient.sendInvoice(new DocumentType
				{
					binaryData = new base64BinaryData { contentType = Contenttype, Value = binaryData.Value },
					fileName = Path.GetFileName(fileName),
					hash = hash
				}, alias, _sessionId);
			}
			catch(Exception ex)
			{
				// On any failure the envelope status becomes "0" with the exception text, and a
				// new plain Exception carrying only the message is thrown. Callers therefore lose
				// the original exception type and stack trace.
				EFaturaRepository.InsertLog(id + " numaralı e-fatura zarf gönderiminde hata oluştu (" + ex.Message + ").");
				EFaturaRepository.UpdateZarfDurum("0", ex.Message, id);
				throw new Exception(ex.Message);
			}

			// Reached only when sendInvoice returned without throwing; that alone counts as
			// success.
			EFaturaRepository.InsertLog(id + " numaralı e-fatura zarf gönderimi başarılı.");
			return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) BASARIYLA ALINDI" };
		}

		/// <summary>
		/// Finds the latest response for one envelope. It can first pull pending incoming
		/// envelopes, then either reads a status from a status call or fetches and parses an
		/// ApplicationResponse. Results come back through the ref parameters, which several early
		/// returns leave exactly as the caller passed them.
		/// </summary>
		public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
		{
			var status = InvoiceStatus.RAW;
			var appResponseStatus = AppRespStatus.RAW;
			var responseDescription = string.Empty;

			// This download runs even when inckeyno is -1. In that case the method only drains the
			// inbox and stops at the next check.
			if (downloadEnvelopes)
				ReceiveFirst(inckeyno);

			// -1 means there is no local envelope record to query.
			if (inckeyno == -1)
				return;

			DocumentType appResponse = null;
            // The local envelope row supplies TIP and ZARFTIP, which choose the query path, and
            // ZARFID, which feeds the same-UUID lookup.
            var fatZarRecord = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
			bool hasSameUuid = EFaturaRepository.GetInvoiceWithSameUuid(fatZarRecord.ZARFID);
			// asyncReturn records that a status call actually ran. Only then can an empty
			// newUuidValue be read as a final status rather than as a skipped call.
			bool asyncReturn = false;
			string newUuidValue = string.Empty;

			// Unsealed path for TIP 1 rows. ZARFTIP 3 asks for the application-response status
			// using the UUID read from the stored envelope XML. ZARFTIP 1 asks for the invoice
			// status, but only when hasSameUuid is true. Other ZARFTIP values query nothing here.
			if (!_signatureSettings.SEAL_USAGE && fatZarRecord.TIP == 1)
			{
                try 
                {
                    switch(fatZarRecord.ZARFTIP)
				    {
					    case 3:
						    string uuid = GetAppResponseUuid(inckeyno);
						    _fClient.getAppRespStatus(out appResponseStatus, out responseDescription, out newUuidValue, uuid, _sessionId);
						    asyncReturn = true;
						    break;
					    case 1:
							if (hasSameUuid)
							{
								_fClient.getInvoiceStatus(out status, out responseDescription, out newUuidValue, instanceIdentifier, _sessionId);
								asyncReturn = true;
							}
						    break;
				    }
                }
                catch (FaultException ex)
                {
                    // A fault becomes code -1 with the fault text only when no replacement UUID
                    // came back. Otherwise execution falls through with whatever partial values
                    // were set.
                    if (string.IsNullOrEmpty(newUuidValue))
                    {
                        responseCode = "-1";
                        responseDesc = ex.Message;
                        return;
                    }
                }

			    // Example: ZARFTIP 1 with hasSameUuid true and an empty newUuidValue returns the
			    // numeric InvoiceStatus as responseCode. ZARFTIP 3 returns the numeric
			    // AppRespStatus instead.
			    if (string.IsNullOrEmpty(newUuidValue) && asyncReturn)
			    {
				    responseCode = fatZarRecord.ZARFTIP == 1 ? ((int)status).ToString() : ((int)appResponseStatus).ToString();
				    responseDesc = responseDescription;
				    return;
			    }

			    // A returned UUID replaces the identifier used for getApplicationResponse below,
			    // but only when hasSameUuid holds; otherwise the caller's identifier is kept.
			    if (hasSameUuid)
            {
				    instanceIdentifier = newUuidValue;
			    }
            }

			// Sealed counterpart, limited to TIP 1, ZARFTIP 1 rows with hasSameUuid. There is no
			// catch here, so a fault from the status call reaches the caller.
			if (_signatureSettings.SEAL_USAGE && fatZarRecord.TIP == 1 && fatZarRecord.ZARFTIP == 1 && hasSameUuid)
			{
				_fClient.getInvoiceStatus(out status, out responseDescription, out newUuidValue, instanceIdentifier, _sessionId);
				if (string.IsNullOrEmpty(newUuidValue))
				{
					// ZARFTIP is 1 inside this block, so the ternary always yields the
					// InvoiceStatus number.
					responseCode = fatZarRecord.ZARFTIP == 1 ? ((int)status).ToString() : ((int)appResponseStatus).ToString();
					responseDesc = responseDescription;
					return;
				}

				instanceIdentifier = newUuidValue;
			}

			// A false reply or a null document ends the method with the ref parameters unchanged.
			if(_fClient.getApplicationResponse(out appResponse, instanceIdentifier, _sessionId) == false)
				return;
			
			if (appResponse == null)
				return;

			// The payload is a zip whose XML is a StandardBusinessDocument. The type of its first
			// package element decides whether anything is parsed.
			var data = ZipOperations.Extract(appResponse.binaryData.Value);
			var zarf = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));

			//Ok it is an ApplicationResponse
			if (zarf.Package.Elements[0].ElementType.GetXmlEnumFromString<Dorlevel.EFatura.Enums.ElementType>() == Dorlevel.EFatura.Enums.ElementType.etApplicationResponse)
			{
				// Only the first XML node of the first element is deserialized, and the code and
				// description come from that ApplicationResponseType.
				var xml = zarf.Package.Elements[0].ElementList.Any[0].OuterXml;
				var response = (ApplicationResponseType)Serialization.DeSerializeObject(xml, typeof(ApplicationResponseType));
				responseCode = response.GetResponseCode();
				responseDesc = response.GetResponseDesc();
			}
		}

		/// <summary>
		/// Single-identifier fetch that uses the instance session. A false reply or a null document
		/// yields an empty getAppRespResponseType, never null; otherwise the extracted XML is
		/// parsed by the base ApplicationResponseOf.
		/// </summary>
		public override EFatura.EFaturaWebService.getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
		{
			DocumentType appResponse = null;
			if (_fClient.getApplicationResponse(out appResponse, instanceIdentifier, _sessionId) == false || appResponse == null)
				return new EFatura.EFaturaWebService.getAppRespResponseType();

			return ApplicationResponseOf(ZipOperations.Extract(appResponse.binaryData.Value));
		}

		/// <summary>
		/// Builds the login from the settings, decrypting the stored password with NCipherUtility
		/// using AesManaged. The session returned by the service is stored in both _sessionId and
		/// the base SessionId.
		/// </summary>
		public sealed override void Login()
		{
			var login = new LoginType
			{
				userName = _signatureSettings.INTEGRATOR_USER,
				passWord = NCipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(_signatureSettings.INTEGRATOR_PASSWORD),
				version = _signatureSettings.INTEGRATOR_VERSION
			};

			//FaultException doesn't return faultcode anymore, so just catch every exception and write it to log file
			try
			{
				_fClient.Login(out _sessionId, login);
				SessionId = _sessionId;
			}
			catch (Exception ex)
			{
				// The full exception text goes to the log, and the bare throw rethrows the
				// original exception with its type and stack trace.
				EFaturaRepository.InsertLog(string.Format("Login failed:{0}", ex));
				throw;
			}
		}

		/// <summary>
		/// Ends the server session and clears both copies of the token. Later calls need a fresh
		/// Login, for example by assigning SignatureSettings again.
		/// </summary>
		public override void Logout()
		{
			_fClient.Logout(_sessionId);
			_sessionId = string.Empty;
			SessionId = string.Empty;
		}

        /// <summary>
        /// Without a seal, the file is a zipped envelope. If its first package element is an
        /// ApplicationResponse, the file is rewritten to contain only that response and is then
        /// uploaded to the envelope's first receiver. With a seal, the unchanged file goes out
        /// through SendDocument.
        /// </summary>
        public override void SendIntegratorApplicationResponse(string fileName)
        {
			if(!_signatureSettings.SEAL_USAGE)
			{
			    var thisfilesAppResponse = ZipOperations.Extract(File.ReadAllBytes(fileName));
				var documentToResponse = (StandardBusinessDocument)Serialization.DeSerializeObject(thisfilesAppResponse, typeof(StandardBusinessDocument));
				// When the header lists no receivers, DefaultIfEmpty supplies a Partner built from
				// "defaultgb". Only the first receiver's identifier is used.
				var receiver = documentToResponse.StandardBusinessDocumentHeader.Receiver.DefaultIfEmpty(new Partner("defaultgb")).First().Identifier.Value;
				//Ok it is an ApplicationResponse
				var packageElements = documentToResponse.Package.ParseElements();
				if ( packageElements.Count > 0 && packageElements[0].GetType() == typeof(ApplicationResponseType))
				{
					var response = (ApplicationResponseType)packageElements[0];
					var responseXml = Serialization.SerializeObject(response);
					// The file is deleted and a new zip is written at the same path, so the upload
					// below reads the rewritten content.
					File.Delete(fileName);
					ZipOperations.ZipContent(responseXml, fileName);
				}

				using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					var bytes = new byte[fileStream.Length];
					var numToRead = (int)fileStream.Length;
					var numRead = 0;
					while (numToRead > 0)
					{
						// Read may return anything from 0 to numToRead.
						var n = fileStream.Read(bytes, numRead, numToRead);
						// Break when the end of the file is reached.
						if (n == 0)
							break;

						numRead += n;
						numToRead -= n;
					}
					// The hash is taken from the path after any rewrite, so it covers the same
					// bytes that were just read.
					_fClient.sendApplicationResponse(new DocumentType
					{
						binaryData = new base64BinaryData { Value = bytes, contentType = Contenttype },
						fileName = Path.GetFileName(fileName),
						hash = MD5Hash.GetMD5Hash(fileName)
					}, receiver, _sessionId);
				}
		   }
			else
				SendDocument(fileName);
        }

		/// <summary>
		/// Copies the postbox DocumentType into the web-service documentType shape and passes it to
		/// EnvelopeHelper with a fixed handled-successfully state and the constant 2. Any failure
		/// is logged with its full text and rethrown unchanged.
		/// </summary>
		public void ProcessDocument(DocumentType documentRequest, short branchCode, string oldData)
		{
			try
			{
				EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(
                    new EFatura.EFaturaWebService.documentType() 
                    {
                        binaryData = new EFatura.EFaturaWebService.base64Binary() 
                        { Value = documentRequest.binaryData.Value, contentType = documentRequest.binaryData.contentType }, 
                        fileName = documentRequest.fileName, 
                        hash = documentRequest.hash 
                    }, branchCode, oldData, documentRequest.currentDate, StateCodeType.stEnvelopeHandledSuccessfully,2);
			}
			catch (Exception ex)
			{
                EFaturaRepository.InsertLog(string.Format("Exception on LogoService.ProcessDocument:{0}",ex));
                throw;
			}
		}

		/// <summary>
		/// Drains the despatch inbox. Each GetDocument call that returns resultCode 1 yields one
		/// document, which is stored locally and then acknowledged with GetDocumentDone. The loop
		/// stops at the first other result code.
		/// </summary>
		private void ReceiveFirstDespatch(int inckeyno)
		{
			// Default branch row: INTEGRATOR_BRANCH when it is configured, otherwise 0.
			var fatZarfRecord = new TBLEFATZARF { SUBE_KODU = !_signatureSettings.INTEGRATOR_BRANCH.HasValue ? (short)0 : _signatureSettings.INTEGRATOR_BRANCH.Value };
			var postBox = fatZarfRecord;
			// With no configured branch, the branch comes from the local envelope row. A missing
			// row stops the download, while an exception from the lookup is swallowed and the
			// default row with branch 0 is kept.
			if (_signatureSettings.INTEGRATOR_BRANCH == null && inckeyno != -1)
			{
				try
				{
					postBox = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
					if (postBox == null)
						return;
				}
                catch { }
			}
			
			EFatura.EFaturaLogoService.ElementType document = null;
            
            // Operation parameters are KEY=VALUE strings; unused slots are left null.
            string[] documentType = { "DOCUMENTTYPE=DESPATCHENVELOPE", null, null };
			while(_fClient.GetDocument(out document, _sessionId, documentType).resultCode == 1)
			{
				try
				{
					// -99 marks that the header had no receiver, so no alias lookup took place.
					var branchFromConfigFile = (short)-99;
					EFaturaRepository.InsertLog(string.Format("Document Received:{0}", document.fileName));
					EFaturaRepository.InsertLog(string.Format("Processing document:{0}", document.fileName));

					var insertRequest = EnvelopeHelper.Instance.GetInsertEnvelopeRequest(document.binaryData.Value);

					if (insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver != null && insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.Any())
					{
						var aliasReceiving = insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.First().Identifier;
						// ConfigureAliasBranchCode falls back to postBox.SUBE_KODU when
						// branch.config is missing, has no matching alias, or fails to read.
						branchFromConfigFile = ConfigureAliasBranchCode(insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, aliasReceiving.Value, postBox.SUBE_KODU);
					}

					var insertEnvelopeResult = (StandardBusinessDocument)Serialization.DeSerializeObject(insertRequest.XmlString, typeof(StandardBusinessDocument));

					var documentRequest = new DocumentType
					{
						binaryData = document.binaryData,
						fileName = document.fileName,
						hash = document.hash,
						currentDate = document.currentDate
					};

					// Branch priority is the alias result first, then postBox.SUBE_KODU when no
					// INTEGRATOR_BRANCH is set, then INTEGRATOR_BRANCH. Example: no receiver and
					// INTEGRATOR_BRANCH 3 gives 3; a receiver alias mapped to an existing branch 7
					// gives 7.
					ProcessDocument(documentRequest, (branchFromConfigFile != -99 ? branchFromConfigFile : (!_signatureSettings.INTEGRATOR_BRANCH.HasValue ? postBox.SUBE_KODU:_signatureSettings.INTEGRATOR_BRANCH.Value)), _signatureSettings.INTEGRATOR_OLDDATA);

					// The acknowledgement uses the envelope instance identifier, whereas
					// ReceiveDone on the invoice side uses the file name.
					ReceiveDoneForDespatch(insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier);
					EFaturaRepository.InsertLog(string.Format("Receive Done Send:{0}", documentRequest.fileName));
				}
				catch(Exception ex)
				{
					// A failing document is logged and not acknowledged, and the loop moves on to
					// the next GetDocument call.
					EFaturaRepository.InsertLog(string.Format("Exception on Receive First:{0}", ex));
				}
			}
		}

		private void ReceiveDoneForDespatch(string zarfId)
		{
			string[] documentType = { "DOCUMENTTYPE=DESPATCHENVELOPE", null, null };
			_fClient.GetDocumentDone(_sessionId, zarfId, documentType);
		}

		/// <summary>
		/// Invoice-side counterpart of ReceiveFirstDespatch. It loops while receiveDocument returns
		/// true, stores each document, acknowledges it by file name, and then reconciles any
		/// response references it contains.
		/// </summary>
		private void ReceiveFirst(int inckeyno)
		{
            DocumentType document=null;
			var fatZarfRecord = new TBLEFATZARF { SUBE_KODU = !_signatureSettings.INTEGRATOR_BRANCH.HasValue ? (short)0 : _signatureSettings.INTEGRATOR_BRANCH.Value };
			var postBox = fatZarfRecord;
            // Same branch rules as the despatch loop: the local envelope row is read only when no
            // INTEGRATOR_BRANCH is set and inckeyno is not -1.
            if (_signatureSettings.INTEGRATOR_BRANCH == null && inckeyno != -1)
            {
                try
                {
                    postBox = EnvelopeHelper.Instance.GetEnvelope(inckeyno);

                    if(postBox == null)
                        return;
                }
                catch
                {}
            }

            while (_fClient.receiveDocument(out document, _sessionId))
            {
                try
                {
					var branchFromConfigFile = (short)-99;
                   
                    EFaturaRepository.InsertLog(string.Format("Document Received:{0}", document.fileName));
                    EFaturaRepository.InsertLog(string.Format("Processing document:{0}", document.fileName));

                    var insertRequest = EnvelopeHelper.Instance.GetInsertEnvelopeRequest(document.binaryData.Value);
					
					if (insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver != null && insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.Any())
					{
						var aliasReceiving = insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.Receiver.First().Identifier;
						branchFromConfigFile = ConfigureAliasBranchCode(insertRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier , aliasReceiving.Value, postBox.SUBE_KODU);
					}

                    var insertEnvelopeResult = (StandardBusinessDocument)Serialization.DeSerializeObject(insertRequest.XmlString, typeof(StandardBusinessDocument));
                    
                    var documentRequest = new DocumentType
                                              {
                                                  binaryData = document.binaryData,
                                                  fileName = document.fileName,
                                                  hash = document.hash,
                                                  currentDate = document.currentDate
                                              };

					// Same branch priority as in ReceiveFirstDespatch, with the alias mapping
					// winning whenever a receiver was present.
					ProcessDocument(documentRequest, (branchFromConfigFile != -99 ? branchFromConfigFile : (!_signatureSettings.INTEGRATOR_BRANCH.HasValue ? postBox.SUBE_KODU : _signatureSettings.INTEGRATOR_BRANCH.Value)),_signatureSettings.INTEGRATOR_OLDDATA);
					
                    // The acknowledgement comes before CheckForUuidZarfIdConflict, so a failure in
                    // that check is logged by the catch below while the document stays
                    // acknowledged.
                    ReceiveDone(document.fileName);
					CheckForUuidZarfIdConflict(document);
                    EFaturaRepository.InsertLog(string.Format("Receive Done Send:{0}", documentRequest.fileName));
                }
                catch(Exception ex)
                {
                    EFaturaRepository.InsertLog(string.Format("Exception on Receive First:{0}", ex));
                }
            }
		}

		/// <summary>
		/// Reads branch.config from the program directory and takes the first branch element whose
		/// alias matches receiverAlias, ignoring case under the invariant culture. Its code is
		/// returned when it parses as a short and EFaturaRepository.BranchExists confirms it. A
		/// missing file, no matching alias, or an exception returns branchCode unchanged.
		/// </summary>
		private short ConfigureAliasBranchCode(string envelopeId, string receiverAlias, short branchCode)
		{
			short branchFromConfigFile = branchCode;

			//No need to resolve exception here, every exception was caught and written to log file
			try
			{
				var fileName = Path.Combine(NRegistry.GetTemelsetInfo().RegistryInfo.ProgramDirectory, "branch.config");

				if (!File.Exists(fileName))	
					return branchFromConfigFile;

				using (var stmReader = new StreamReader(fileName))
				{
					var xdoc = XDocument.Load(stmReader);
					// Elements missing either the code or the alias attribute are ignored. A null
					// receiverAlias throws inside the lambda and is handled by the catch below.
					var xel = xdoc.Descendants("branch")
						.Where(b => b.Attribute("code") != null && b.Attribute("alias") != null && b.Attribute("alias").Value.ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(receiverAlias.ToLower(System.Globalization.CultureInfo.InvariantCulture)));

					var codes = xel.Select(b => b.Attribute("code").Value).ToList();

					if (!codes.Any())
						return branchFromConfigFile;

					if (short.TryParse(codes.First(), out branchFromConfigFile) && EFaturaRepository.BranchExists(branchFromConfigFile))
						return branchFromConfigFile;
				}
			}
			catch (Exception ex)
			{
				// The error is logged through EnvelopeHelper together with the envelope id, and
				// the branch passed in is returned.
				EnvelopeHelper.Instance.InsertLog(string.Format("{0} Error on ConfigureAliasBranchCode:{1}", envelopeId, ex));
				return branchFromConfigFile;
			}

			return branchFromConfigFile;
		}

		private void ReceiveDone(string fileId)
		{
			_fClient.receiveDone(fileId,_sessionId);
		}

        /// <summary>
        /// Uploads an e-archive invoice using the base SessionId. On a LoginExpired fault it logs
        /// in again and retries by calling itself. Any other fault or exception is logged with the
        /// session id and rethrown.
        /// </summary>
        public override long SendEArchiveDocument(string fileName, byte[] bytes)
        {
            try
            {
                // The hash here is computed from the byte array the caller supplies, not from a
                // file path.
                var newId = _fClient.sendEArchiveDocument(new DocumentType()
                {
                    binaryData = new base64BinaryData { Value = bytes, contentType = Contenttype },
                    fileName = Path.GetFileName(fileName),
                    hash = MD5Hash.GetMD5Hash(bytes)
                }, EArchiveDocumentTypes.INVOICE, false, SessionId, String.Empty);

                return newId;
            }
            catch(FaultException ex)
            {
                if(ex.Code != null && ex.Code.Name != null && ex.Code.Name.Equals("LoginExpired"))
                {
                    Login();
                    return SendEArchiveDocument(fileName,bytes);
                }

                EFaturaRepository.InsertLog(string.Format("SendEArchiveDocument:{0}, sessionID:{1}",ex,SessionId));
                throw;
            }
            catch(Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("SendEArchiveDocument:{0}, sessionID:{1}", ex, SessionId));
                throw;
            }
        }

        /// <summary>
        /// Same re-login and retry pattern as SendEArchiveDocument, but through the generic
        /// SendDocument with type EARCHIVETYPE2, an unsigned flag and the two-factor code.
        /// resultCode -4 becomes an Exception carrying resultMsg, which the general catch logs
        /// before rethrowing; any other code returns id.
        /// </summary>
        public override long SendGIBEArchiveDocument(string fileName, byte[] bytes, string TFACode)
        {
            try
            {
                string[] documentType = { "DOCUMENTTYPE=EARCHIVETYPE2", "SIGNED=0", "2FACODE=" + TFACode };
                long id;
                eFaturaWebServiceResultType result=_fClient.SendDocument(out id, _sessionId, documentType, new DocumentType()
                {
                    binaryData = new base64BinaryData { Value = bytes, contentType = Contenttype },
                    fileName = Path.GetFileName(fileName),
                    hash = MD5Hash.GetMD5Hash(bytes)
                });

				if (result.resultCode == -4) 
					throw new Exception(result.resultMsg);

                return id;
            }
            catch (FaultException ex)
            {
                if (ex.Code != null && ex.Code.Name != null && ex.Code.Name.Equals("LoginExpired"))
                {
                    Login();
                    return SendGIBEArchiveDocument(fileName, bytes, TFACode);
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
		
		/// <summary>
		/// Asks the service to retract a cancelled e-archive document identified by UUID. It
		/// returns true for resultCode 1 and throws with resultMsg otherwise, so it never returns
		/// false.
		/// </summary>
		public override bool RetractCanceledEArchiveBase(string fileName, byte[] bytes, string UUID)
		{
			string[] documentType = { "DOCUMENTTYPE=RETRACTCANCELEARCHIVE", "UUID="+UUID};
			var hash=MD5Hash.GetMD5Hash(bytes);
			// bd only repackages the bytes with the zip content type for the DocumentType built
			// below.
			var bd = new base64Binary { Value = bytes, contentType = Contenttype };
            long id;
            eFaturaWebServiceResultType result = _fClient.SendDocument(out id, _sessionId, documentType, new DocumentType()
            {
                binaryData = new base64BinaryData{ contentType=bd.contentType,Value=bd.Value},
                fileName = Path.GetFileName(fileName),
                hash = hash
            });

			if (result.resultCode == 1) 
				return true;

			throw new Exception(result.resultMsg);
		}

		/// <summary>
		/// Producer-receipt counterpart that carries both UUID and ELEMENTID, with the same
		/// return-true-or-throw contract.
		/// </summary>
		public override bool RetractCanceledEMustBase(string fileName, byte[] bytes, string UUID, string elementID)
		{
            string[] documentType = { "DOCUMENTTYPE=RETRACTCANCELEPRECEIPT", "UUID=" + UUID , "ELEMENTID="+elementID};
            var hash = MD5Hash.GetMD5Hash(bytes);
            var bd = new base64Binary { Value = bytes, contentType = Contenttype };
            long id;
            eFaturaWebServiceResultType result = _fClient.SendDocument(out id, _sessionId, documentType, new DocumentType()
            {
                binaryData = new base64BinaryData { contentType = bd.contentType, Value = bd.Value },
                fileName = Path.GetFileName(fileName),
                hash = hash
            });

            if (result.resultCode == 1)
                return true;

            throw new Exception(result.resultMsg);
		}

        /// <summary>
        /// Uploads an unsigned producer receipt. resultCode 1 maps to the return value 2, and any
        /// other code throws with resultMsg.
        /// </summary>
        public override int SendEMustahsilDocument(string fileName, byte[] bytes)
        {
            var hash = MD5Hash.GetMD5Hash(bytes);
            var bd = new base64Binary { Value = bytes, contentType = Contenttype};
            string[] documentType = { "DOCUMENTTYPE=PRODUCERRECEIPT", "SIGNED=0", null };
            long id;
            eFaturaWebServiceResultType result = _fClient.SendDocument(out id, _sessionId, documentType, new DocumentType()
            {
                binaryData = new base64BinaryData { contentType = bd.contentType, Value = bd.Value },
                fileName = Path.GetFileName(fileName),
                hash = hash
            });

            if (result.resultCode == 1)
                return 2;
            
            throw new Exception(result.resultMsg);
        }

        public override int SendEMustahsilCancelDocument(string fileName, string UUID, string elementID, byte[] bytes)
        {
            var hash = MD5Hash.GetMD5Hash(bytes);
            var bd = new base64Binary { Value = bytes, contentType = Contenttype };
            // CANCELDATE is the local date when the request is built, formatted as year-month-day
            // with hyphens.
            string[] documentType = { "DOCUMENTTYPE=CANCELPRODUCERRECEIPT", "UUID="+UUID,"ELEMENTID="+elementID,"CANCELDATE="+DateTime.Now.ToString("yyyy-MM-dd") };
            long id;
            eFaturaWebServiceResultType result = _fClient.SendDocument(out id, _sessionId, documentType, new DocumentType()
            {
                binaryData = new base64BinaryData { contentType = bd.contentType, Value = bd.Value },
                fileName = Path.GetFileName(fileName),
                hash = hash
            });

            if (result.resultCode == 1)
                return 2;

            throw new Exception(result.resultMsg);
        }

		/// <summary>
		/// The outputs are preset to empty values so they are defined even when the call throws.
		/// The service call passes the constant 5 and the base SessionId. On LoginExpired the
		/// method logs, logs in, and calls itself, which overwrites all three outputs.
		/// </summary>
		public override void GetDocumentStatus(long id, string uuid,out string envelopeId,out int responseCode,out string responseDesc)
		{
            envelopeId = string.Empty;
            responseCode = 0;
            responseDesc = string.Empty;
			try
		    {
				_fClient.getDocumentStatus(out responseCode, out responseDesc, out envelopeId, 5, uuid, id, SessionId);
			}
			catch(FaultException ex)
			{
				if(ex.Code != null && ex.Code.Name != null && ex.Code.Name.Equals("LoginExpired"))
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
		/// Queries an EARCHIVETYPE2 document by UUID. On LoginExpired it logs in and repeats the
		/// call once inline. It then copies the code and description and scans statusDetail for
		/// entries that start with ElementId.
		/// </summary>
		public override void GetGIBDocumentStatus(string uuid, out int responseCode, out string responseDesc, out string GIBDocNo)
		{
			responseCode = 0;
			responseDesc = string.Empty;
			GIBDocNo = string.Empty;
			string[] documentType = { "DOCUMENTTYPE=EARCHIVETYPE2" };
			var documentStatusType = new DocumentStatusType();
            var result = new eFaturaWebServiceResultType();
            try
            {
                result = _fClient.GetDocumentStatus1(_sessionId, uuid, documentType, out documentStatusType);
            }
            catch (FaultException ex)
            {
                if (ex.Code != null && ex.Code.Name != null && ex.Code.Name.Equals("LoginExpired"))
                {
                    EFaturaRepository.InsertLog(string.Format("GetDocumentStatus:{0}, sessionID:{1}", ex, SessionId));
                    Login();
                    result = _fClient.GetDocumentStatus1(_sessionId, uuid, documentType, out documentStatusType);
                }
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("GetDocumentStatus:{0}, sessionID:{1}", ex, SessionId));
                throw;
            }

			responseCode = documentStatusType.code;
			responseDesc = documentStatusType.description;
			// For each matching entry the text after the first '=' is kept, so "ElementId=X1"
			// gives "X1", and the last match wins.
			foreach (string str in documentStatusType.statusDetail)
			{
				if (str.StartsWith("ElementId"))
				{
					GIBDocNo = str.Substring(str.IndexOf("=") + 1);
				}
			}
		}

        /// <summary>
        /// Downloads the signed zip for a UUID and stores it through EArsivRepository. It runs only
        /// when responseCode is at least 30 and durum is neither 2 nor 255. Example: responseCode
        /// 40 with durum 1 downloads; responseCode 40 with durum 2, or responseCode 20, returns at
        /// once.
        /// </summary>
        public override void GetSignedDocument(int inckeyNo,string uuid, int responseCode,int durum)
        {
            if (!(responseCode >= 30 && durum != 2) || durum == 255)
                return;

            try
            {
                var archive = new EArsivRepository();
                // UseDefaultCredentials sends the process's Windows identity with the request.
                var webClient = new WebClient()
                {
                    UseDefaultCredentials = true
                };
                using (var client = webClient)
                {
                    //Document as byte[]
                    var result = client.DownloadData(string.Format(_signedDocUrl,SessionId,uuid));

					if (result == null || result.Length == 0)
						return;

					try
					{
						// Extraction serves only as a validity check. Its output is discarded, and
						// UpdateSignedXml stores the raw zip bytes. A reply that cannot be
						// extracted is logged and skipped.
						ZipOperations.Extract(result);
					}
					catch(Exception)
					{
						EFaturaRepository.InsertLog(string.Format("EArchive ZipOperation-->SessionID:{0}", SessionId));
						return;
					}
                    archive.UpdateSignedXml(inckeyNo, result);
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught here; exceptions from the repository reach the
                // caller.
                EFaturaRepository.InsertLog(string.Format("EArchive GetSignedDocument:{0}, sessionId:{1}", ex, SessionId));
            }
        }

		/// <summary>
		/// Fetches the PKLIST user list as a zip with an empty LoginType and no session argument.
		/// The zip is extracted into a new GUID-named folder under the temp path and its XML is
		/// deserialized. One FatIrsUser is saved for each active alias of each Invoice or
		/// DespatchAdvice entry, and the folder is removed in the finally block.
		/// </summary>
		public override void GetUserList()
		{
			EFaturaRepository.InsertLog("GetUserList-1");
			var response = _fClient.getUserListNew(new LoginType(), UserListType.PKLIST);
			EFaturaRepository.InsertLog("GetUserList-2");
			if(response != null && response.binaryData != null && response.binaryData.Value != null)
			{
				var assemblyPath = System.IO.Path.GetTempPath();
				var guid = Guid.NewGuid();
				var destinationPath = System.IO.Path.Combine(assemblyPath, guid.ToString());

				if (!Directory.Exists(destinationPath))
					Directory.CreateDirectory(destinationPath);

				var result = ZipOperations.ExtracttoFile(response.binaryData.Value, destinationPath);
				EFaturaRepository.InsertLog("GetUserList-3");
				if (result)
				{
					// The extracted XML is expected to share the zip's name, so "list.zip" is read
					// as "list.xml".
					var filepath = Path.Combine(destinationPath,response.fileName.Replace(".zip",".xml"));
					// With XmlResolver set to null, external resources are not resolved while
					// reading.
					var reader = new XmlTextReader(filepath) { XmlResolver = null };
					
					// Use the Deserialize method to restore the object's state.
					var xmlObj = new XmlSerializer(typeof(UserList)).Deserialize(reader);
					var serviceObject = xmlObj as UserList;
					
					try
					{
						EFaturaRepository.InsertLog("GetUserList-4");
						FatIrsUserList userList = new FatIrsUserList();
						List<FatIrsUser> UserInfo = new List<FatIrsUser>();
						for (int i = 0; i < serviceObject.Users.Length; i++)
						{
							for (int j = 0; j < serviceObject.Users[i].Documents.DocumentList.Count; j++)
							{
								if (serviceObject.Users[i].Documents.DocumentList[j].Type == "Invoice" || serviceObject.Users[i].Documents.DocumentList[j].Type == "DespatchAdvice")
								{
									for (int k = 0; k < serviceObject.Users[i].Documents.DocumentList[j].Aliases.Count; k++)
									{
										// Aliases that have a DeletionTime are skipped. Example: a
										// user with two active invoice aliases and one active
										// despatch alias yields three rows.
										if (string.IsNullOrEmpty(serviceObject.Users[i].Documents.DocumentList[j].Aliases[k].DeletionTime))
										{
											FatIrsUser user = new FatIrsUser();
											user.Alias = serviceObject.Users[i].Documents.DocumentList[j].Aliases[k].Name;
											// Type "Invoice" maps to 0 and "DespatchAdvice" to 1
											// before the cast to IrsFatUserEnum.
											user.FatIrsUserType = (IrsFatUserEnum)(serviceObject.Users[i].Documents.DocumentList[j].Type == "Invoice" ? 0 : 1);
											user.Identifier = serviceObject.Users[i].Identifier;
											user.RegisterTime = serviceObject.Users[i].FirstCreationTime;
											user.Title = serviceObject.Users[i].Title;
											user.Type = serviceObject.Users[i].Type;
											UserInfo.Add(user);
										}
									}
								}
							}
						}
						EFaturaRepository.InsertLog("GetUserList-5");

						userList.FatIrsUsers = UserInfo.ToArray();

						EFaturaRepository.InsertLog("GetUserList-6");
						UserListRepository FatIrsUserListrepository = new UserListRepository();
						FatIrsUserListrepository.Save(userList);
						EFaturaRepository.InsertLog("GetUserList-7");
					}
					finally
					{
						if (Directory.Exists(destinationPath))
						{
							// The reader is closed before the directory is deleted, because an
							// open reader keeps the XML file in use. The close happens only when
							// the directory still exists.
							reader.Close();
							Directory.Delete(destinationPath, true);
						}
						EFaturaRepository.InsertLog("GetUserList-8");
					}
				}
			}
		}

        /// <summary>
        /// Fetches the signed producer receipt in UBL format through GetDocumentData1 and stores
        /// the returned bytes through EMustahsilRepository. Nothing is fetched when durum is 2.
        /// </summary>
        public override void GetMustSignedDocument(int inckeyNo, string uuid, int responseCode,int durum)
        {
            if (durum == 2)
                return;

            try
            {
                var archive = new EMustahsilRepository();

                string[] documentType = { "DOCUMENTTYPE=PRODUCERRECEIPT", "DATAFORMAT=UBL", null };
                var doc = new DocumentType();
                var result=  _fClient.GetDocumentData1(_sessionId,uuid,documentType, out doc);

                // Only resultCode 1 with a non-null payload is stored; other results are ignored
                // without logging.
                if (result.resultCode == 1)
                {
                    if (doc.binaryData == null)
                        return;

                    var zip = doc.binaryData.Value;
                    archive.UpdateSignedXml(inckeyNo, zip);
                }

            }
            catch (WebException ex)
            {
                EFaturaRepository.InsertLog(string.Format("EMustahsil GetMustSignedDocument:{0}", ex));
            }
        }

		/// <summary>
		/// Loads the stored envelope XML and returns the text of the first cbc:UUID element found
		/// anywhere in it, under the UBL CommonBasicComponents namespace. It returns "0" when there
		/// is no XML or no such element.
		/// </summary>
		private string GetAppResponseUuid(int envelopeIncKeyno)
		{
			var envelopeXml = EnvelopeHelper.Instance.GetEnvelopeXmlByZarfInckeyno(envelopeIncKeyno);

			if (string.IsNullOrEmpty(envelopeXml))
				return "0";

			// PreserveWhitespace keeps the inner text exactly as stored, and a null XmlResolver
			// disables external resolution.
			var uuidNode = new XmlDocument {PreserveWhitespace = true, XmlResolver = null};
			uuidNode.LoadXml(envelopeXml);
			var nsmgr = new XmlNamespaceManager(uuidNode.NameTable);
			nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
			var node = uuidNode.SelectSingleNode("//cbc:UUID",nsmgr);

			return node == null ? "0" : node.InnerText;
		}

		/// <summary>
		/// Returns the UUID of the last invoice in the envelope, or an empty string when the
		/// envelope has none.
		/// </summary>
		private string GetInvoiceUuid(int envelopeIncKeyno)
		{
			string uuid = string.Empty;

			var archive = new EFatZarfRepository();

			byte xml;
			var invoices = archive.GetEnvelopeInvoices(envelopeIncKeyno,out xml);

			if (invoices.Length == 0)
				return string.Empty;

			foreach (var invoice in invoices)
			{
				uuid = invoice.UUID;
			}

			return uuid;
		}
        
		/// <summary>
		/// Runs only for unsealed setups. It looks in a received envelope for ApplicationResponses
		/// that reference an envelope id unknown locally. For each such response it fetches that
		/// envelope from the service and, for every invoice inside, updates the response reference
		/// and migrates the envelope XML to that invoice UUID.
		/// </summary>
		private void CheckForUuidZarfIdConflict(DocumentType documentType)
		{
			if (_signatureSettings.SEAL_USAGE)
				return;

			var response = EnvelopeHelper.Instance.GetInsertEnvelopeRequest(documentType.binaryData.Value);

			if (response.PackageElements == null)
				return;

			foreach (var el in response.PackageElements)
			{
				if (el.GetType() != typeof(ApplicationResponseType))
					continue;

				//Ok it is an ApplicationResponse
				var applicationResponse = (ApplicationResponseType)el;
				
				var refZarfId = applicationResponse.GetReferenceId();
				var uuidValue = applicationResponse.UUID.Value;
				
				var envelopeRecord = EFaturaRepository.GetEFaturaInckeyNo(refZarfId);

				// A reference that already exists locally (InckeyNo is not -1) returns from the
				// method, so any later package elements are not examined.
				if (envelopeRecord.InckeyNo != -1)
					return;

				try
				{
					var getEnvelope = _fClient.getEnvelope(refZarfId, _sessionId);

					if (getEnvelope == null)
						return;

					var invoice = EnvelopeHelper.Instance.GetInsertEnvelopeRequest(getEnvelope.binaryData.Value);

					foreach (var element in invoice.PackageElements)
					{
						if (element.GetType() != typeof(InvoiceType))
							continue;

						var eInvoice = (InvoiceType)element;

						var uuid = eInvoice.UUID.Value;

						EFaturaRepository.UpdateYanitRefZarfId(uuidValue, uuid);
						EFatZarfRepository archive = new EFatZarfRepository();
						archive.MigrateXmlVeri(uuid, getEnvelope.binaryData.Value);
					}
				}
				catch (Exception ex)
				{
					// Errors are logged and end the method. ReceiveFirst has already acknowledged
					// the document by this point.
					EFaturaRepository.InsertLog(string.Format("Exception on CheckForUuidZarfIdConflict:{0}", ex));
					return;
				}

			}
		}

		/// <summary>
		/// Sends a despatch or receipt advice through the generic SendDocument. With receipt true
		/// and no seal, the zip is first reduced to its first element when that element is a
		/// ReceiptAdvice; otherwise the file is sent as it is. On a result code other than 1, both
		/// paths log, set the envelope status to "0" with resultMsg, and return an error message
		/// instead of throwing.
		/// </summary>
		public override EFatura.EFaturaWebService.documentReturnType SendDespatch(string fileName, string alias, bool sealUsage, bool receipt)
		{
			var id = Path.GetFileNameWithoutExtension(fileName);
			if (!sealUsage && receipt)
			{
				var thisfilesAppResponse = ZipOperations.Extract(File.ReadAllBytes(fileName));
				var documentToResponse = (StandardBusinessDocument)Serialization.DeSerializeObject(thisfilesAppResponse, typeof(StandardBusinessDocument));
				var receiver = documentToResponse.StandardBusinessDocumentHeader.Receiver.DefaultIfEmpty(new Partner("defaultgb")).First().Identifier.Value;

				var packageElements = documentToResponse.Package.ParseElements();
				if (packageElements.Count > 0 && packageElements[0].GetType() == typeof(ReceiptAdviceType))
				{
					var response = (ReceiptAdviceType)packageElements[0];
					var responseXml = Serialization.SerializeObject(response);
					File.Delete(fileName);
					ZipOperations.ZipContent(responseXml, fileName);
				}

				using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					var bytes = new byte[fileStream.Length];
					var numToRead = (int)fileStream.Length;
					var numRead = 0;
					while (numToRead > 0)
					{
						var n = fileStream.Read(bytes, numRead, numToRead);
						if (n == 0)
						{
							break;
						}

						numRead += n;
						numToRead -= n;
					}
					// On this path receipt is true and sealUsage is false, so the array is always
					// RECEIPTADVICE with SIGNED=0.
					string[] documentType = { receipt ? "DOCUMENTTYPE=RECEIPTADVICE" : "DOCUMENTTYPE=DESPATCHADVICE", "ALIAS=" + alias, sealUsage ? "SIGNED=1" : "SIGNED=0" };
    				long aId;
                    eFaturaWebServiceResultType result=_fClient.SendDocument(out aId, _sessionId, documentType, new DocumentType
					{
						binaryData = new base64BinaryData { Value = bytes, contentType = Contenttype },
						fileName = Path.GetFileName(fileName),
						hash = MD5Hash.GetMD5Hash(fileName)
					});
					
                    if (result.resultCode == 1)
                    {
                        EFaturaRepository.InsertLog(id + " numaralı zarf gönderimi başarılı (" + result.resultMsg + ").");
                        return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) BASARIYLA ALINDI" };
                    }
				
                    EFaturaRepository.InsertLog(id + " numaralı zarf gönderiminde hata oluştu (" + result.resultMsg + ").");
                    EFaturaRepository.UpdateZarfDurum("0", result.resultMsg, id);

					return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU: "+result.resultMsg };
				}

			}
			else
			{
				// The hash is taken before reading, from the unchanged file.
				var documentHash = MD5Hash.GetMD5Hash(fileName);
				using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					var bytes = new byte[fileStream.Length];
					var numToRead = (int)fileStream.Length;
					var numRead = 0;
					while (numToRead > 0)
					{
						// Read may return anything from 0 to numToRead.
						var n = fileStream.Read(bytes, numRead, numToRead);
						// Break when the end of the file is reached.
						if (n == 0)
						{
							break;
						}

						numRead += n;
						numToRead -= n;
					}

					var doc = new base64Binary { Value = bytes, contentType = Contenttype };
					// Example: receipt false, sealUsage true and alias "A" give
					// {"DOCUMENTTYPE=DESPATCHADVICE", "ALIAS=A", "SIGNED=1"}.
					string[] documentType = { receipt? "DOCUMENTTYPE=RECEIPTADVICE" : "DOCUMENTTYPE=DESPATCHADVICE", "ALIAS=" + alias, sealUsage ? "SIGNED=1" : "SIGNED=0" };
					long Id;
					eFaturaWebServiceResultType result = _fClient.SendDocument(out Id, _sessionId, documentType, new DocumentType
					{
						binaryData = new base64BinaryData { contentType = doc.contentType, Value = doc.Value },
						fileName = Path.GetFileName(fileName),
						hash = documentHash
					});

                    if (result.resultCode == 1)
                    {
                        EFaturaRepository.InsertLog(id + " numaralı e-irsaliye zarf gönderimi başarılı (" + result.resultMsg + ").");
                        return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) BASARIYLA ALINDI" };
                    }
				
                    EFaturaRepository.InsertLog(id + " numaralı e-irsaliye zarf gönderiminde hata oluştu (" + result.resultMsg + ").");
                    EFaturaRepository.UpdateZarfDurum("0", result.resultMsg, id);

					return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU: " + result.resultMsg };
				}
			}
		}

		/// <summary>
		/// Sends an already prepared despatch or receipt envelope with no alias or signing
		/// parameters. A result code other than 1 is logged and returned in the message, but unlike
		/// SendDespatch the envelope status is not changed.
		/// </summary>
		public override EFatura.EFaturaWebService.documentReturnType SendDespatchEnvelope(string fileName, bool receipt)
		{
			var id = Path.GetFileNameWithoutExtension(fileName);
				var documentHash = MD5Hash.GetMD5Hash(fileName);
				using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					var bytes = new byte[fileStream.Length];
					var numToRead = (int)fileStream.Length;
					var numRead = 0;
					while (numToRead > 0)
					{
						// Read may return anything from 0 to numToRead.
						var n = fileStream.Read(bytes, numRead, numToRead);
						// Break when the end of the file is reached.
						if (n == 0)
						{
							break;
						}

						numRead += n;
						numToRead -= n;
					}

					var doc = new base64Binary { Value = bytes, contentType = Contenttype };
					string[] documentType = { receipt? "DOCUMENTTYPE=RECEIPTADVICEENVELOPE" : "DOCUMENTTYPE=DESPATCHADVICEENVELOPE", null, null };
					long Id;
					eFaturaWebServiceResultType result = _fClient.SendDocument(out Id, _sessionId, documentType, new DocumentType
					{
						binaryData = new base64BinaryData { contentType = doc.contentType, Value = doc.Value },
						fileName = Path.GetFileName(fileName),
						hash = documentHash
					});

					if (result.resultCode == 1)
						{
							EFaturaRepository.InsertLog(id + " numaralı zarf gönderimi başarılı (" + result.resultMsg + ").");
							return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) BASARIYLA ALINDI" };
						}
				
					EFaturaRepository.InsertLog(id + " numaralı zarf gönderiminde hata oluştu (" + result.resultMsg + ").");

					return new EFatura.EFaturaWebService.documentReturnType { msg = "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU: " + result.resultMsg };
				}
		}
		
        /// <summary>
        /// Reads the producer-receipt status by UUID with no fault handling or re-login, so service
        /// exceptions reach the caller.
        /// </summary>
        public override void GetMustahsilStatus(string uuID, out int responseCode, out string responseDesc)
        {
            string[] documentType = { "DOCUMENTTYPE=PRODUCERRECEIPT", null, null };
            DocumentStatusType documentStatusType = new DocumentStatusType();
            eFaturaWebServiceResultType result = new eFaturaWebServiceResultType();
            result = _fClient.GetDocumentStatus1(_sessionId, uuID, documentType, out documentStatusType);
            responseCode = documentStatusType.code;
            responseDesc = documentStatusType.description;
        }

        /// <summary>
        /// Lists EINVOICE documents between two dates, at day precision, with OPTYPE=2 and the
        /// given DATEBY. It then saves each envelope id and UUID for userId. A result code other
        /// than 1 returns without saving anything.
        /// </summary>
        public override void GetDocumentList(DateTime startDate, DateTime endDate, int dateBy, int userId)
        {
            string[] documentType = {"DOCUMENTTYPE=EINVOICE", 
                                       "BEGINDATE="+startDate.ToString("yyyy-MM-dd"), 
                                       "ENDDATE="+endDate.ToString("yyyy-MM-dd"),
									   "OPTYPE=2",
									   "DATEBY="+dateBy.ToString()
                                    };
            Document[] docList;
            eFaturaWebServiceResultType result = _fClient.GetDocumentList(out docList, _sessionId, documentType);
            if (result.resultCode != 1)
            {
                string errorResult = result.resultMsg.ToString();
                return;
            }
            if (docList.Length != 0)
            {
                List<TBLENTEGEFAT> entegefats = new List<TBLENTEGEFAT>();

                for (int i = 0; i < docList.Length; i++)
                {
                    // The envelope id is the second token of the first docInfo entry split on '='.
                    // So "K=ABC" gives "ABC", and "K=A=B" gives "A".
                    string[] arrayDocInfo = docList[i].docInfo[0].Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    string envelopeID = arrayDocInfo[1];
                    TBLENTEGEFAT entegEFat = new TBLENTEGEFAT 
                    {
                        ZARFID=envelopeID,
                        UUID=docList[i].documentUuid,
                        USERID=userId
                    };
                    entegefats.Add(entegEFat);
                }
                EFaturaRepository.UpdateEntegEFat(entegefats, userId);
            }
        }

        /// <summary>
        /// Batch version of GetApplicationResponseEnvelope for invoices. Each entry is handled in
        /// its own try block, codes are persisted through UpdateZarfDurum, and any exception marks
        /// that entry with 1141 and the message. hasSameUuid is not consulted here.
        /// </summary>
        public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            // These variables are declared outside the loop, so responseCode, responseDescRef and
            // the status values keep their values from one entry to the next unless an entry
            // overwrites them.
            var status = InvoiceStatus.RAW;
            var appResponseStatus = AppRespStatus.RAW;
            string responseCode = string.Empty;
            var responseDescription = string.Empty;
            string uuid = string.Empty;
            string responseDescRef = string.Empty;
            DocumentType appResponse = null;

            for (int i = 0; i < envelopeParams.Count; i++)
            { 
                try
                {
                    // When enabled, ReceiveFirst runs once for each entry rather than once per
                    // batch.
                    if (downloadEnvelopesDevir && !onlyResponse)
                        ReceiveFirst(envelopeParams[i].Inckeyno);

                    if (envelopeParams[i].Inckeyno == -1)
                        continue;

                    var fatZarfRecord = EnvelopeHelper.Instance.GetEnvelope(envelopeParams[i].Inckeyno);
                    uuid = envelopeParams[i].InstanceIdentifier;

                    if (!_signatureSettings.SEAL_USAGE && fatZarfRecord.TIP == 1)
                    {
                        var newUuidValue = string.Empty;
                        try
                        {
                            switch (fatZarfRecord.ZARFTIP)
                            {
                                case 3:
                                    uuid = GetAppResponseUuid(envelopeParams[i].Inckeyno);
                                    _fClient.getAppRespStatus(out appResponseStatus, out responseDescription, out newUuidValue, uuid, _sessionId);
                                    break;
                                case 1:
                                    _fClient.getInvoiceStatus(out status, out responseDescription, out newUuidValue, envelopeParams[i].InstanceIdentifier, _sessionId);
                                    break;
                            }
                        }
                        catch (FaultException ex)
                        {
                            // For a fault with no new UUID, continue skips the UpdateZarfDurum
                            // call below for this entry.
                            if (string.IsNullOrEmpty(newUuidValue))
                            {
								responseCode = "-1";
				                responseDescRef = ex.Message;
				                continue;
                            }
                        }
                        // An empty newUuidValue after the status call also continues, so this
                        // status is not persisted in this method.
                        if (string.IsNullOrEmpty(newUuidValue))
                        {
							responseCode = fatZarfRecord.ZARFTIP == 1 ? ((int)status).ToString() : ((int)appResponseStatus).ToString();
							responseDescRef = responseDescription;
							continue;
                        }

                        // Otherwise the returned UUID is used to fetch the application response.
                        uuid = newUuidValue;
                    }

                    if (_fClient.getApplicationResponse(out appResponse, uuid, _sessionId) == false)
                        continue;

                    if (appResponse == null)
                        continue;


                    var data = ZipOperations.Extract(appResponse.binaryData.Value);
                    var zarf = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));

                    //Ok it is an ApplicationResponse
                    if (zarf.Package.Elements[0].ElementType.GetXmlEnumFromString<Dorlevel.EFatura.Enums.ElementType>() == Dorlevel.EFatura.Enums.ElementType.etApplicationResponse)
                    {
                        var xml = zarf.Package.Elements[0].ElementList.Any[0].OuterXml;
						var response = (ApplicationResponseType)Serialization.DeSerializeObject(xml, typeof(ApplicationResponseType));
						responseCode = response.GetResponseCode();
						responseDescRef = response.GetResponseDesc();
					}

                    if (!string.IsNullOrEmpty(responseCode))
                    {
						// Status rows are keyed by the entry's InstanceIdentifier, and codes 1300
						// and 1220 also refresh the update timestamp.
						EFaturaRepository.UpdateZarfDurum(responseCode, responseDescRef, envelopeParams[i].InstanceIdentifier);
						if (string.Equals(responseCode, "1300", StringComparison.InvariantCultureIgnoreCase) || string.Equals(responseCode, "1220", StringComparison.InvariantCultureIgnoreCase))
						{
							EFaturaRepository.UpdateZarfGuncellemeTarihi(envelopeParams[i].InstanceIdentifier);
						}
                    }
                }
                catch (Exception ex)
                {
					EFaturaRepository.UpdateZarfDurum("1141", ex.Message, envelopeParams[i].InstanceIdentifier);
                }
            }
        }

        /// <summary>
        /// Batch query for despatch envelopes. ZARFTIP 3 asks for RECEIPTADVICE status using the
        /// stored response UUID. ZARFTIP 1 asks for DESPATCHADVICE status by ZARFID for unsealed
        /// TIP 1 rows, and otherwise parses the application response. Codes are persisted keyed by
        /// ZARFID.
        /// </summary>
        public override void GetApplicationResponseDespatchByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            var uuid = string.Empty;
            
            eFaturaWebServiceResultType result = new eFaturaWebServiceResultType();
            string responseCode = string.Empty;
            string responseDescription = string.Empty;
            DocumentStatusType documentStatusType = new DocumentStatusType();
            DocumentType appResponse = null;

            for (int i = 0; i < envelopeParams.Count; i++)
            {
                // When enabled, the despatch download runs once for each entry.
                if (downloadEnvelopesDevir && !onlyResponse)
                    ReceiveFirstDespatch(envelopeParams[i].Inckeyno);

                if (envelopeParams[i].Inckeyno == -1)
                    continue;
                
                var fatZarfRecord = EnvelopeHelper.Instance.GetEnvelope(envelopeParams[i].Inckeyno);
                uuid = fatZarfRecord.ZARFID;
                string newUuidValue = string.Empty;
                
                try
                {
                    // Three-slot parameter array in which only the first slot is filled.
                    string[] documentType = new string[3];
                    
                    switch (fatZarfRecord.ZARFTIP)
                    {
                        case 3:
                            var appRespUuid = GetAppResponseUuid(envelopeParams[i].Inckeyno);
                            documentType[0] = "DOCUMENTTYPE=RECEIPTADVICE";
                            result = _fClient.GetDocumentStatus1(_sessionId, appRespUuid, documentType, out documentStatusType);
                            responseCode = documentStatusType.code.ToString();
                            responseDescription = documentStatusType.description;
                            break;
                        case 1:
                            if (!_signatureSettings.SEAL_USAGE && fatZarfRecord.TIP == 1)
                            {
                                documentType[0] = "DOCUMENTTYPE=DESPATCHADVICE";
                                result = _fClient.GetDocumentStatus1(_sessionId, uuid, documentType, out documentStatusType);
                                responseCode = documentStatusType.code.ToString();
                                responseDescription = documentStatusType.description;
                            }
                            else
                            {
                                // A false reply or a null document skips this envelope, including
                                // the status write.
                                if (_fClient.getApplicationResponse(out appResponse, uuid, _sessionId) == false)
                                    continue;

                                if (appResponse == null)
                                    continue;

                                var data = ZipOperations.Extract(appResponse.binaryData.Value);
                                var zarf = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));

                                //Ok it is an ApplicationResponse
                                if (zarf.Package.Elements[0].ElementType.GetXmlEnumFromString<Dorlevel.EFatura.Enums.ElementType>() == Dorlevel.EFatura.Enums.ElementType.etApplicationResponse)
                                {
                                    var xml = zarf.Package.Elements[0].ElementList.Any[0].OuterXml;
                                    var response = (ApplicationResponseType)Serialization.DeSerializeObject(xml, typeof(ApplicationResponseType));
                                    responseCode = response.GetResponseCode();
                                    responseDescription = response.GetResponseDesc();
                                }
                            }
                            break;
                    }
                }
                catch (FaultException ex)
                {
                    // newUuidValue is never assigned in this method, so every fault becomes code
                    // -1 with the fault message. Non-fault exceptions are not caught and end the
                    // whole batch.
                    if (string.IsNullOrEmpty(newUuidValue))
                    {
						responseCode = "-1";
				        responseDescription = ex.Message;
                    }
                }

				// responseCode is declared outside the loop, so a value from an earlier envelope
				// is still present here if this one set none.
				if (!string.IsNullOrEmpty(responseCode))
				{
					EFaturaRepository.UpdateZarfDurum(responseCode, responseDescription, uuid);
					if (string.Equals(responseCode, "1300", StringComparison.InvariantCultureIgnoreCase) || string.Equals(responseCode, "1220", StringComparison.InvariantCultureIgnoreCase))
					{
						EFaturaRepository.UpdateZarfGuncellemeTarihi(uuid);
					}
				}
            }
        }

		/// <summary>
		/// Single-envelope despatch query that fills the ref parameters without persisting
		/// anything. Only FaultException is caught, and since newUuidValue is never assigned, every
		/// fault yields code -1.
		/// </summary>
		public override void GetApplicationResponseDespatch(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc) 
        {
			var uuid = string.Empty;
			eFaturaWebServiceResultType result = new eFaturaWebServiceResultType();
			string responseCodeRef = string.Empty;
			DocumentStatusType documentStatusType = new DocumentStatusType();
			DocumentType appResponse = null;

			if (downloadEnvelopes)
				ReceiveFirstDespatch(inckeyno);

			if (inckeyno == -1)
				return;
			
			var fatZarfRecord = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
			bool hasSameUuid = EFaturaRepository.GetInvoiceWithSameUuid(fatZarfRecord.ZARFID);
			uuid = fatZarfRecord.ZARFID;
			string newUuidValue = string.Empty;
			try
			{
				string[] documentType = new string[3];
				switch (fatZarfRecord.ZARFTIP)
				{
					case 3:
						uuid = GetAppResponseUuid(inckeyno);
						documentType[0] = "DOCUMENTTYPE=RECEIPTADVICE";
						result = _fClient.GetDocumentStatus1(_sessionId, uuid, documentType, out documentStatusType);
						responseCode = documentStatusType.code.ToString();
						responseDesc = documentStatusType.description;
						break;
					case 1:
						// This branch and the nested hasSameUuid branch issue the same
						// DESPATCHADVICE status query. For ZARFTIP 1 the status call therefore
						// happens whenever hasSameUuid holds, and the application response is
						// downloaded only when it does not.
						if (!_signatureSettings.SEAL_USAGE && fatZarfRecord.TIP == 1 && hasSameUuid)
						{
							documentType[0] = "DOCUMENTTYPE=DESPATCHADVICE";
							result = _fClient.GetDocumentStatus1(_sessionId, uuid, documentType, out documentStatusType);
							responseCode = documentStatusType.code.ToString();
							responseDesc = documentStatusType.description;
						}
						else
						{
							if (hasSameUuid)
							{
								documentType[0] = "DOCUMENTTYPE=DESPATCHADVICE";
								result = _fClient.GetDocumentStatus1(_sessionId, uuid, documentType, out documentStatusType);
								responseCode = documentStatusType.code.ToString();
								responseDesc = documentStatusType.description;
							}
							else
							{
								if (_fClient.getApplicationResponse(out appResponse, uuid, _sessionId) == false)
									return;

								if (appResponse == null)
									return;

								var data = ZipOperations.Extract(appResponse.binaryData.Value);
								var zarf = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));

								//Ok it is an ApplicationResponse
								if (zarf.Package.Elements[0].ElementType.GetXmlEnumFromString<Dorlevel.EFatura.Enums.ElementType>() == Dorlevel.EFatura.Enums.ElementType.etApplicationResponse)
								{
									var xml = zarf.Package.Elements[0].ElementList.Any[0].OuterXml;
									var response = (ApplicationResponseType)Serialization.DeSerializeObject(xml, typeof(ApplicationResponseType));
									responseCode = response.GetResponseCode();
									responseDesc = response.GetResponseDesc();
								}
							}
						}
						break;
				}
			}
			catch (FaultException ex)
			{
				if (string.IsNullOrEmpty(newUuidValue))
				{
					responseCode = "-1";
					responseDesc = ex.Message;
					return;
				}
			}
        }

        /// <summary>
        /// BelgeTip 1 drains despatch envelopes and any other value drains invoice envelopes.
        /// Passing -1 skips the local envelope lookup, so the branch comes from INTEGRATOR_BRANCH
        /// or defaults to 0.
        /// </summary>
        public override void GetDownloadDocuments(int BelgeTip)
        {
            if (BelgeTip == 1)
                ReceiveFirstDespatch(-1);
            else
                ReceiveFirst(-1);
        }

        public override void Get2FACode(out int responseCode, out string responseDesc)
        {
            //Tekli e-imza onayı altındaki elektronik faturaların imzalanması için gerekli iki faktörlü doğrulama kodunun istenmesi
            eFaturaWebServiceResultType eFatResult = _fClient.Get2FACode(_sessionId, "");
            // Passes an empty string as the second argument and copies resultCode and resultMsg
            // straight to the outputs, without throwing on failure codes.
            responseCode = eFatResult.resultCode;
            responseDesc = eFatResult.resultMsg;
        }

        /// <summary>
        /// Releases the WCF client through IDisposable. No Logout is sent, so the server session is
        /// not ended here.
        /// </summary>
        public void Dispose()
        {
            if( _fClient != null )
            {
                ( (IDisposable)_fClient ).Dispose();
            }
        }
	}
}
