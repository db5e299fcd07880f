/*
 * Connects to a SOAP e-invoice connector over HTTPS with Windows transport credentials and
 * implements the InvoiceIntegratorServiceBase operations on top of it. Assigning SignatureSettings
 * logs in and keeps the returned session token in _sessionId and the base SessionId; every later
 * service call passes _sessionId, so the settings must be assigned before anything else is called.
 * Outgoing files are read whole, hashed with MD5 and sent as zip content. ReceiveFirst pulls
 * incoming documents one at a time, hands each to EnvelopeHelper for storage and then acknowledges
 * it. Application responses arrive zipped and are unpacked from a StandardBusinessDocument package
 * to read their code and description.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using EFatura.Base;
using EFatura.EFaturaCyberService;
using EFatura.EFaturaWebService;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using documentType = EFatura.EFaturaCyberService.documentType;

namespace EFatura.Utility
{
	/// <summary>
	/// ComVisible(false) keeps this class out of COM type exports even if the assembly is
	/// COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	class CyberService : InvoiceIntegratorServiceBase, IDisposable
	{
		/// <summary>
		/// Content type put on every base64Binary this class builds, since the payloads it handles
		/// are zip archives.
		/// </summary>
		private const string Contenttype = "application/zip";
		/// <summary>
		/// Session token filled by login through an out parameter and passed to every service call;
		/// Logout resets it to empty.
		/// </summary>
		private string _sessionId;
		private TBLEIMZAREG _signatureSettings;
		/// <summary>
		/// The setter calls Login right after storing the value, so assigning settings also opens a
		/// session; a login failure is logged and rethrown out of the setter.
		/// </summary>
		public TBLEIMZAREG SignatureSettings
		{
			get { return _signatureSettings; }
			set
			{
				_signatureSettings = value;
				Login();
			}
		}

		private readonly DorlevelLogoConnectorServiceClient _fClient;
		/// <summary>
		/// The test flag picks the test URL over the production one, and the same choice feeds both
		/// ConfigureProxy and the endpoint address.
		/// </summary>
		public CyberService(bool test)
		{
			BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
			basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
			basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
			basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
			XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();

			// All reader quotas are raised to int.MaxValue so large zipped envelopes in replies
			// are not rejected by the default XML reader limits.
			quotas.MaxStringContentLength = int.MaxValue; //Max StringContentLength 
			quotas.MaxArrayLength = int.MaxValue; // Max ArrayLength 
			quotas.MaxBytesPerRead = int.MaxValue; //Max BytesPerRead
			quotas.MaxDepth = int.MaxValue; //Max Depth 
			quotas.MaxNameTableCharCount = int.MaxValue; //Max NameTableCharCount

			// Assigned through reflection on the public ReaderQuotas and MaxReceivedMessageSize
			// properties, which has the same effect as setting them directly.
			basicHttpBinding.GetType().GetProperty("ReaderQuotas").SetValue(basicHttpBinding, quotas, null);
			basicHttpBinding.GetType().GetProperty("MaxReceivedMessageSize").SetValue(basicHttpBinding, int.MaxValue, null);
			ConfigureProxy(test ? "https://connectortest.efinans.com.tr/connector/ws/dorlevelLogoConnectorService" : "https://connector.efinans.com.tr/connector/ws/dorlevelLogoConnectorService");
			_fClient = new DorlevelLogoConnectorServiceClient(basicHttpBinding, new EndpointAddress(new Uri(test ? "https://connectortest.efinans.com.tr/connector/ws/dorlevelLogoConnectorService" : "https://connector.efinans.com.tr/connector/ws/dorlevelLogoConnectorService")));
			// Delegation lets the service use the caller's Windows identity on further hops; it is
			// set only when ClientCredentials is not null.
			if (_fClient.ClientCredentials != null) _fClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Delegation;
		}

		/// <summary>
		/// Hashes the file on disk, loads its bytes, wraps them with the zip content type and
		/// passes everything to the three-argument overload, which does the actual upload.
		/// </summary>
		public override documentReturnType SendDocument(string fileName)
		{
			#region [Calculate MD5Hash]

			string md5Hash = MD5Hash.GetMD5Hash(fileName);

			#endregion

			#region [Read the contents of the file into a byte array]

			using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				// FileStream.Read may return fewer bytes than asked for, so the offset and
				// remaining count advance until all bytes are in; for a 10,000-byte file read as
				// 4,096 and then 5,904, readLength ends at 10,000 and toRead at 0. A zero return
				// ends the loop early and leaves the rest of the buffer zeroed.
				byte[] data = new byte[fs.Length];
				int toRead = (int)fs.Length;
				int readLength = 0;
				while (toRead > 0)
				{
					int length = fs.Read(data, readLength, toRead);
					if (length == 0)
					{
						break;
					}

					readLength += length;
					toRead -= length;
				}

				base64Binary binaryData = new base64Binary
											{
												Value = data,
												contentType = Contenttype
											};
				return SendDocument(binaryData, fileName, md5Hash);
			}

			#endregion
		}

		/// <summary>
		/// Same read-and-hash path as SendDocument(string), but it routes to the invoice upload and
		/// carries the receiver alias.
		/// </summary>
		public override documentReturnType SendInvoice(string fileName, string alias)
		{
			#region [Calculate MD5Hash]

			string md5Hash = MD5Hash.GetMD5Hash(fileName);

			#endregion

			#region [Read the contents of the file into a byte array]

			using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				byte[] data = new byte[fs.Length];
				int toRead = (int)fs.Length;
				int readLength = 0;
				while (toRead > 0)
				{
					int length = fs.Read(data, readLength, toRead);
					if (length == 0)
					{
						break;
					}

					readLength += length;
					toRead -= length;
				}

				base64Binary binaryData = new base64Binary
											{
												Value = data,
												contentType = Contenttype
											};

				return SendInvoice(binaryData, fileName, md5Hash, alias);
			}

			#endregion
		}

		/// <summary>
		/// Only the file-name part of the path goes to the service. Its boolean reply is mapped to
		/// one of two fixed messages, and no other detail from the service is returned.
		/// </summary>
		public override documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash)
		{
			bool result = _fClient.sendEnvelope(new documentType
												{
													binaryData = binaryData.Value,
													fileName = Path.GetFileName(fileName),
													hash = hash
												}, _sessionId);
			return new documentReturnType
					{
						msg = result ? "ZARF(ENVELOPE) BASARIYLA ALINDI" : "ZARF(ENVELOPE) GONDERIMINDE HATA OLUSTU"
					};
		}

		/// <summary>
		/// Like the envelope upload, but calls sendInvoice and forwards alias as the receiver.
		/// </summary>
		public override documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias)
		{
			bool result = _fClient.sendInvoice(new documentType
												{
													binaryData = binaryData.Value,
													fileName = Path.GetFileName(fileName),
													hash = hash
												}, alias, _sessionId);
			return new documentReturnType
					{
						msg = result ? "ZARF(INVOICE) BASARIYLA ALINDI" : "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU"
					};
		}

		/// <summary>
		/// inckeyno -1 means download pending documents at most and skip the response query.
		/// responseCode and responseDesc stay as passed in when the service returns false or null
		/// or when the first package element is not an ApplicationResponse.
		/// </summary>
		public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
		{
			if (downloadEnvelopes) ReceiveFirst(inckeyno);
			if (inckeyno == -1) return;
			documentType documentTypeResponse = null;
			try
			{
				bool res = _fClient.getApplicationResponse(instanceIdentifier, _sessionId, out documentTypeResponse);
				if (!res) return;
				if (documentTypeResponse == null) return;

				// The reply is a zip; its extracted bytes are deserialized as a
				// StandardBusinessDocument, and only the first package element and its first XML
				// node are examined.
				byte[] data = ZipOperations.Extract(documentTypeResponse.binaryData);
				StandardBusinessDocument document = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));
				if (EnumExtensions.GetXmlEnumFromString<ElementType>(document.Package.Elements[0].ElementType) == ElementType.etApplicationResponse)
				{
					string xmlData = document.Package.Elements[0].ElementList.Any[0].OuterXml;
					ApplicationResponseType applicationResponse = (ApplicationResponseType)Serialization.DeSerializeObject(xmlData, typeof(ApplicationResponseType));
					responseCode = applicationResponse.GetResponseCode();
					responseDesc = applicationResponse.GetResponseDesc();
				}
			}
			catch (FaultException fEx)
			{
				// Faults and other errors are reported through responseCode "-1" instead of being
				// thrown. A fault with detail uses the detail's reason text, and one without uses
				// its own message.
				responseCode = "-1";
				MessageFault messageFault = fEx.CreateMessageFault();
				responseDesc = messageFault.HasDetail ? fEx.CreateMessageFault().GetDetail<FaultException>().Reason.ToString() : fEx.Message;
			}
			catch (Exception ex)
			{
				responseCode = "-1";
				responseDesc = ex.Message;
			}
		}

		public sealed override void Login()
		{
			// _signatureSettings must already be set. The stored password is encrypted and is
			// decrypted with AES through NCipherUtility before it is sent.
			loginType login = new loginType
							{
								userName = _signatureSettings.INTEGRATOR_USER,
								passWord = EFaturaContracts.NCipherUtility.Decrypt<AesManaged>(_signatureSettings.INTEGRATOR_PASSWORD),
								versio = _signatureSettings.INTEGRATOR_VERSION
							};
			try
			{
				_fClient.login(login, out _sessionId);
				// Mirrors the new token into the base class's SessionId, which is also what
				// GetDocumentStatus logs.
				SessionId = _sessionId;
			}
			catch (Exception ex)
			{
				EFaturaRepository.InsertLog(string.Format("Login failed:{0}", ex));
				throw;
			}
		}

		public override void Logout()
		{
			_fClient.logout(_sessionId);
			_sessionId = string.Empty;
			// Both copies of the token are cleared so neither keeps pointing at a closed session.
			SessionId = string.Empty;
		}

		/// <summary>
		/// Copies the connector's document into the web-service documentType, wrapping the bytes
		/// with the zip content type, and stores it through EnvelopeHelper with state stSuccessful.
		/// Exceptions are logged and rethrown so that ReceiveFirst skips the acknowledgement.
		/// </summary>
		public void ProcessDocument(documentType documentRequest, short branchCode, string oldData)
		{
			try
			{
				EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(new EFatura.EFaturaWebService.documentType
																		{
																			binaryData = new base64Binary
																						{
																							Value = documentRequest.binaryData,contentType = Contenttype
																						},
																			fileName = documentRequest.fileName,
																			hash = documentRequest.hash
																		},
																		branchCode,
																		oldData,
																		documentRequest.currentDate,
																		EFatura.Enums.StateCodeType.stSuccessful,2);
			}
			catch (Exception ex)
			{
				EFaturaRepository.InsertLog(string.Format("Exception on LogoService.ProcessDocument:{0}", ex));
				throw;
			}
		}

		public override void SendIntegratorApplicationResponse(string fileName)
		{
			// En Fatura kullanim sekli secilmediyse gelen ApplicationResponse'u en fatura formatina donustur
			if (!_signatureSettings.SEAL_USAGE)
			{
				byte[] data = ZipOperations.Extract(File.ReadAllBytes(fileName));
				StandardBusinessDocument document = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));
				// DefaultIfEmpty supplies a "defaultgb" partner when the header lists no receiver,
				// so First never throws on an empty list.
				string alias = document.StandardBusinessDocumentHeader.Receiver.DefaultIfEmpty(new Partner("defaultgb")).First().Identifier.Value;
				List<BaseElement> lstElements = document.Package.ParseElements();
				// If the first parsed element is an ApplicationResponse, the file is replaced in
				// place by a zip holding only that serialized response; otherwise the original
				// file is sent unchanged.
				if (lstElements.Count > 0 && lstElements[0].GetType() == typeof(ApplicationResponseType))
				{
					ApplicationResponseType applicationResponse = (ApplicationResponseType)lstElements[0];
					string str = Serialization.SerializeObject(applicationResponse);
					// The old file is deleted first so ZipContent writes the new archive at the
					// same path.
					File.Delete(fileName);
					ZipOperations.ZipContent(str, fileName);
				}

				#region [Calculate MD5Hash]

				// The hash is computed after any rewrite so that it matches the bytes actually
				// uploaded.
				string md5Hash = MD5Hash.GetMD5Hash(fileName);

				#endregion

				#region [Read the contents of the file into a byte array]

				using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					byte[] bytes = new byte[fs.Length];
					int toRead = (int)fs.Length;
					int readLength = 0;
					while (toRead > 0)
					{
						int length = fs.Read(bytes, readLength, toRead);
						if (length == 0)
						{
							break;
						}

						readLength += length;
						toRead -= length;
					}

					// Unlike the envelope and invoice uploads, the full path is sent as fileName
					// here, together with the alias taken from the header.
					_fClient.sendApplicationResponse(new EFaturaCyberService.documentType
													{
														binaryData = bytes,
														fileName = fileName,
														hash = md5Hash
													}, alias, _sessionId);
				}

				#endregion
			}
			else
			{
				// With SEAL_USAGE set, the file goes unchanged through the regular envelope
				// upload.
				SendDocument(fileName);
			}
		}

		/// <summary>
		/// Picks the branch code for stored documents. INTEGRATOR_BRANCH wins if set; otherwise,
		/// for a real inckeyno, SUBE_KODU of that stored envelope is used. A null envelope aborts
		/// the download, and a lookup exception is swallowed, leaving branch 0.
		/// </summary>
		void ReceiveFirst(int inckeyno)
		{
			#region [Receive Documents]

			documentType documentType = null;
			TBLEFATZARF tblefatzarf = new TBLEFATZARF
										{
											SUBE_KODU = _signatureSettings.INTEGRATOR_BRANCH ?? 0
										};

			if (!_signatureSettings.INTEGRATOR_BRANCH.HasValue && inckeyno != -1)
			{
				try
				{
					tblefatzarf = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
					if (tblefatzarf == null)
					{
						return;
					}
				}
				catch
				{
				}
			}
			// receiveDocument returns true while it delivers a document. Each one that is stored
			// is acknowledged with ReceiveDone using its file name as the id. A failure is logged
			// and the loop moves on to the next document without acknowledging the failed one.
			while (_fClient.receiveDocument(_sessionId, out documentType))
			{
				try
				{
					EFaturaRepository.InsertLog(string.Format("Document Received:{0}", documentType.fileName));
					EFaturaRepository.InsertLog(string.Format("Processing document:{0}", documentType.fileName));
					ProcessDocument(documentType, _signatureSettings.INTEGRATOR_BRANCH ?? tblefatzarf.SUBE_KODU, _signatureSettings.INTEGRATOR_OLDDATA);
					ReceiveDone(documentType.fileName);
					EFaturaRepository.InsertLog(string.Format("Receive Done Send:{0}", documentType.fileName));
				}
				catch (Exception ex)
				{
					EFaturaRepository.InsertLog(string.Format("Exception on Receive First:{0}", ex));
				}
			}

			#endregion
		}

		void ReceiveDone(string fileId)
		{
			_fClient.receiveDone(fileId, _sessionId);
		}

		#region EFaturaServiceBase members

		/// <summary>
		/// Returns an empty getAppRespResponseType when the service reports nothing; otherwise the
		/// unzipped bytes go to the base ApplicationResponseOf.
		/// </summary>
		public override getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
		{
			documentType documentTypeResponse;
			if (!_fClient.getApplicationResponse(instanceIdentifier, _sessionId, out documentTypeResponse) || documentTypeResponse == null)
				return new getAppRespResponseType();

			return ApplicationResponseOf(ZipOperations.Extract(documentTypeResponse.binaryData));
		}

		public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
		{
			// Downloading envelopes is requested only when downloadEnvelopesDevir is true and
			// onlyResponse is false.
			UpdateEnvelopeStatesByList(envelopeParams, downloadEnvelopesDevir && !onlyResponse);
		}

		public override void GetDownloadDocuments(int BelgeTip)
		{
			// A BelgeTip of 1 is rejected with the base NotOffered exception. Any other value
			// downloads all pending documents with inckeyno -1, so no envelope lookup sets the
			// branch.
			if (BelgeTip == 1)
				throw NotOffered("e-irsaliye alma (GetDownloadDocuments)");

			ReceiveFirst(-1);
		}

		public override void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode, out string responseDesc)
		{
			// The out values are set up front so they are assigned on every path, including the
			// fault paths.
			envelopeId = string.Empty;
			responseCode = 0;
			responseDesc = string.Empty;
			try
			{
				_fClient.getDocumentStatus(5, uuid, _sessionId, out responseCode, out responseDesc, out envelopeId);
			}
			catch (FaultException ex)
			{
				// A LoginExpired fault triggers a fresh login and a recursive retry with the new
				// session; every other fault or error is logged and rethrown.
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
        /// Disposes the WCF client through IDisposable; the null-conditional call skips a null
        /// client.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_fClient)?.Dispose();
        }
    }
}
