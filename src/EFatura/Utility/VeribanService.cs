/*
 * Connects to a second integrator's SOAP service over HTTPS with Windows transport credentials and
 * implements the InvoiceIntegratorServiceBase operations for it. Assigning SignatureSettings logs
 * in and keeps the session token in _sessionId and the base SessionId, which every service call
 * then passes. Uploads read the whole file, hash it with MD5 and send it as zip content.
 * ReceiveFirst pulls incoming documents, stores each through EnvelopeHelper with state
 * stEnvelopeHandledSuccessfully and acknowledges it, stopping at the first failure. Document
 * status queries and incoming dispatch-note downloads throw the base NotOffered exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using EFatura.Base;
using EFatura.EFaturaVeribanService;
using EFatura.EFaturaWebService;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;

namespace EFatura.Utility
{
	/// <summary>
	/// ComVisible(false) keeps this class out of COM type exports.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	class VeribanService : InvoiceIntegratorServiceBase, IDisposable
	{
		/// <summary>
		/// Content type for the base64Binary wrappers built by the two upload methods, whose
		/// payloads are zip archives.
		/// </summary>
		private const string Contenttype = "application/zip";
		private readonly DorlevelServiceClient _fClient;
		/// <summary>
		/// Token from Login, empty after Logout. It must be set before any other call, which the
		/// SignatureSettings setter ensures.
		/// </summary>
		private string _sessionId;
		private TBLEIMZAREG _signatureSettings;
		/// <summary>
		/// The test flag selects the test host for both the proxy setup and the endpoint; otherwise
		/// production is used.
		/// </summary>
		public VeribanService(bool test)
		{
			BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
			basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
			basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
			basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
			XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();

			// Every reader quota is lifted to int.MaxValue so large zipped replies do not exceed
			// the default XML reader limits.
			quotas.MaxStringContentLength = int.MaxValue; //Max StringContentLength
			quotas.MaxArrayLength = int.MaxValue; // Max ArrayLength
			quotas.MaxBytesPerRead = int.MaxValue; //Max BytesPerRead
			quotas.MaxDepth = int.MaxValue; //Max Depth
			quotas.MaxNameTableCharCount = int.MaxValue; //Max NameTableCharCount

			// Reflection sets the public ReaderQuotas and MaxReceivedMessageSize properties, the
			// same as direct assignment.
			basicHttpBinding.GetType().GetProperty("ReaderQuotas").SetValue(basicHttpBinding, quotas, null);
			basicHttpBinding.GetType().GetProperty("MaxReceivedMessageSize").SetValue(basicHttpBinding, int.MaxValue, null);
			ConfigureProxy(test ? "https://transfertest.veriban.com.tr/DorlevelService.svc" : "https://transfer.veriban.com.tr/DorlevelService.svc");
			_fClient = new DorlevelServiceClient(basicHttpBinding, new EndpointAddress(new Uri(test ? "https://transfertest.veriban.com.tr/DorlevelService.svc" : "https://transfer.veriban.com.tr/DorlevelService.svc")));
			// Allows the service to impersonate the caller with delegation when credentials are
			// available.
			if (_fClient.ClientCredentials != null) _fClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Delegation;
		}

		/// <summary>
		/// Storing new settings immediately calls Login, so an invalid user or password surfaces as
		/// an exception from this setter.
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

		/// <summary>
		/// Hashes the file, reads all its bytes and delegates to the base64Binary overload for the
		/// envelope upload.
		/// </summary>
		public override documentReturnType SendDocument(string fileName)
		{
			#region [Calculate MD5Hash]

			string md5Hash = MD5Hash.GetMD5Hash(fileName);

			#endregion

			#region [Read the contents of the file into a byte array]

			using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				// Loops because Read can return a partial count; offset and remaining advance
				// until the whole length is read or Read returns 0.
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

				base64Binary binaryData = new base64Binary()
											{
												Value = data,
												contentType = Contenttype
											};
				return SendDocument(binaryData, fileName, md5Hash);
			}

			#endregion
		}

		/// <summary>
		/// Reads and hashes the file like SendDocument(string), then calls the invoice overload.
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

				base64Binary binaryData = new base64Binary()
											{
												Value = data,
												contentType = Contenttype
											};

				return SendInvoice(binaryData, fileName, md5Hash, alias);
			}

			#endregion
		}

		/// <summary>
		/// Sends only the file-name part of the path and turns the service's boolean reply into one
		/// of two fixed messages.
		/// </summary>
		public override documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash)
		{
			bool result = _fClient.sendEnvelope(new DocumentType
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
		/// This client's sendInvoice takes only the document and the session, so alias is not
		/// forwarded.
		/// </summary>
		public override documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias)
		{
			bool result = _fClient.sendInvoice(new DocumentType
												{
													binaryData = binaryData.Value,
													fileName = Path.GetFileName(fileName),
													hash = hash
												}, _sessionId);
			return new documentReturnType
					{
						msg = result ? "ZARF(INVOICE) BASARIYLA ALINDI" : "ZARF(INVOICE) GONDERIMINDE HATA OLUSTU"
					};
		}

		/// <summary>
		/// Downloads pending documents first when asked, then returns early for inckeyno -1. The
		/// response code and description are set only when the first package element is an
		/// ApplicationResponse, and the ref values are left as they were otherwise.
		/// </summary>
		public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
		{
			if (downloadEnvelopes) ReceiveFirst(inckeyno);
			if (inckeyno == -1) return;
			try
			{
				DocumentType documentTypeResponse;
				bool res = _fClient.getApplicationResponse(out documentTypeResponse, instanceIdentifier, _sessionId);
				if (!res) return;
				if (documentTypeResponse == null) return;

				// The extracted zip is read as a StandardBusinessDocument, and only the first
				// element's first XML node is deserialized.
				byte[] data = ZipOperations.Extract(documentTypeResponse.binaryData);
				StandardBusinessDocument document = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));
				if (EnumExtensions.GetXmlEnumFromString<ElementType>(document.Package.Elements[0].ElementType) ==
					 ElementType
						 .etApplicationResponse)
				{
					string xmlData = document.Package.Elements[0].ElementList.Any[0].OuterXml;
					ApplicationResponseType applicationResponse = (ApplicationResponseType)Serialization.DeSerializeObject(xmlData, typeof(ApplicationResponseType));
					responseCode = applicationResponse.GetResponseCode();
					responseDesc = applicationResponse.GetResponseDesc();
				}
			}
			catch (FaultException fEx)
			{
				// Errors become responseCode "-1" with a description from the fault detail's
				// reason if present, else from the exception message.
				responseCode = "-1";
				MessageFault messageFault = fEx.CreateMessageFault();
				if (messageFault.HasDetail)
				{
					responseDesc = fEx.CreateMessageFault().GetDetail<FaultException>().Reason.ToString();
				}
				else
				{
					responseDesc = fEx.Message;
				}
			}
			catch (Exception ex)
			{
				responseCode = "-1";
				responseDesc = ex.Message;
			}
		}

		public sealed override void Login()
		{
			// The settings' password is stored encrypted and is decrypted with AES before login;
			// _signatureSettings must not be null here.
			LoginType login = new LoginType
							  {
								  userName = _signatureSettings.INTEGRATOR_USER,
								  password = EFaturaContracts.NCipherUtility.Decrypt<AesManaged>(_signatureSettings.INTEGRATOR_PASSWORD),
								  version = _signatureSettings.INTEGRATOR_VERSION
							  };
			try
			{
				_fClient.Login(out _sessionId, login);
				// Copies the token into the base SessionId so the base class sees the same
				// session.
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
			// Ends the session on the service, then clears both local copies of the token.
			_fClient.Logout(_sessionId);
			_sessionId = string.Empty;
			SessionId = string.Empty;
		}

		/// <summary>
		/// Without SEAL_USAGE, the file is unzipped and parsed, and a leading ApplicationResponse
		/// replaces it in place as a zip of just that response. The file is then sent with its MD5
		/// hash and no receiver alias. With SEAL_USAGE, the file goes unchanged through
		/// SendDocument.
		/// </summary>
		public override void SendIntegratorApplicationResponse(string fileName)
		{
			// En Fatura kullanim sekli secilmediyse gelen ApplicationResponse'u en fatura formatina donustur
			if (!_signatureSettings.SEAL_USAGE)
			{
				byte[] data = ZipOperations.Extract(File.ReadAllBytes(fileName));
				StandardBusinessDocument document = (StandardBusinessDocument)Serialization.DeSerializeObject(data, typeof(StandardBusinessDocument));
				List<BaseElement> lstElements = document.Package.ParseElements();
				if (lstElements.Count > 0 && lstElements[0].GetType() == typeof(ApplicationResponseType))
				{
					ApplicationResponseType applicationResponse = (ApplicationResponseType)lstElements[0];
					string str = Serialization.SerializeObject(applicationResponse);
					// Deleting first lets ZipContent write the new archive at the same path; the
					// later read and hash then cover the rewritten file.
					File.Delete(fileName);
					ZipOperations.ZipContent(str, fileName);
				}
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

					_fClient.sendApplicationResponse(new DocumentType
													 {
														 binaryData = bytes,
														 fileName = Path.GetFileName(fileName),
														 hash = MD5Hash.GetMD5Hash(fileName)
													 }, _sessionId);
				}

				#endregion
			}
			else
			{
				SendDocument(fileName);
			}
		}

		/// <summary>
		/// Wraps the received bytes in a base64Binary without a content type and stores the
		/// document through EnvelopeHelper as stEnvelopeHandledSuccessfully. Exceptions are logged
		/// and rethrown so the caller does not acknowledge it.
		/// </summary>
		public void ProcessDocument(DocumentType documentRequest, short branchCode, string oldData)
		{
			try
			{
				EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(new documentType
																		{
																			binaryData = new base64Binary
																						{
																							Value = documentRequest.binaryData
																						},
																			fileName = documentRequest.fileName,
																			hash = documentRequest.hash
																		},
																		branchCode,
																		oldData,
																		documentRequest.currentDate,
																		EFatura.Enums.StateCodeType.stEnvelopeHandledSuccessfully,2);
			}
			catch (Exception ex)
			{
				EFaturaRepository.InsertLog(string.Format("Exception on LogoService.ProcessDocument:{0}", ex));
				throw;
			}
		}

		/// <summary>
		/// The branch comes from INTEGRATOR_BRANCH, or for inckeyno other than -1 from the stored
		/// envelope's SUBE_KODU. A missing envelope returns without downloading, and a failed
		/// lookup keeps branch 0.
		/// </summary>
		void ReceiveFirst(int inckeyno)
		{
			#region [Receive Documents]

			DocumentType documentType = null;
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
			// Each document returned by receiveDocument is stored and then acknowledged by file
			// name through ReceiveDone.
			while (_fClient.receiveDocument(out documentType, _sessionId))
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
					// On the first failure the exception is logged and the loop ends, so no
					// further documents are fetched in this call.
					break;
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
		/// Yields an empty response object when nothing is available; otherwise the unzipped
		/// payload is parsed by the base ApplicationResponseOf.
		/// </summary>
		public override getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
		{
			DocumentType documentTypeResponse;
			if (!_fClient.getApplicationResponse(out documentTypeResponse, instanceIdentifier, _sessionId) || documentTypeResponse == null)
				return new getAppRespResponseType();

			return ApplicationResponseOf(ZipOperations.Extract(documentTypeResponse.binaryData));
		}

		public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
		{
			// Envelope download is requested only when downloadEnvelopesDevir is true and
			// onlyResponse is false.
			UpdateEnvelopeStatesByList(envelopeParams, downloadEnvelopesDevir && !onlyResponse);
		}

		public override void GetDownloadDocuments(int BelgeTip)
		{
			// BelgeTip 1 is not offered and throws. Other values fetch every pending document with
			// inckeyno -1, so branch lookup by envelope is skipped.
			if (BelgeTip == 1)
				throw NotOffered("e-irsaliye alma (GetDownloadDocuments)");

			ReceiveFirst(-1);
		}

		public override void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode, out string responseDesc)
		{
			// Always throws; callers must treat status queries as unavailable for this integrator.
			throw NotOffered("belge durumu sorgulama (GetDocumentStatus)");
		}

		#endregion EFaturaServiceBase members

        /// <summary>
        /// Disposes the service client through its IDisposable interface.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_fClient)?.Dispose();
        }
    }
}
