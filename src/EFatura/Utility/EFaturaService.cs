using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using Dorlevel.Framework.Types;
using EFatura.Base;
using EFatura.EFaturaWebService;

namespace EFatura.Utility
{
	/// <summary>
	/// GIB'e dogrudan (entegrator olmadan) baglanan e-Fatura istemcisi: zarflar GIB'in e-Fatura web servisine sendDocument ile
	/// gider, sistem yanitlari getApplicationResponse ile sorgulanir. Servis adresi uygulama ayarlarindan okunur
	/// (GibEFaturaTestServiceAddr / GibEFaturaServiceAddr). GIB'in bu servisinde karsiligi olmayan (entegrator) islemler
	/// NotSupportedException atar.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	class EFaturaService : EFaturaServiceBase, IDisposable
	{
		private const string Contenttype = "application/zip";
		private const string TestServiceAddressSetting = "GibEFaturaTestServiceAddr";
		private const string ServiceAddressSetting = "GibEFaturaServiceAddr";

		private readonly ChannelFactory<EFaturaPortType> _factory;
		private readonly EFaturaPortType _fClient;

		public EFaturaService(bool test)
		{
			string setting = test ? TestServiceAddressSetting : ServiceAddressSetting;
			string address = NAppSettings.ReadSetting(setting);
			if (string.IsNullOrEmpty(address))
				throw new Exception(string.Format("GIB e-Fatura servis adresi ayarlarda bulunamadi ({0})", setting));

			var uri = new Uri(address);
			var basicHttpBinding = new BasicHttpBinding(uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
			{
				MaxReceivedMessageSize = int.MaxValue,
				MaxBufferSize = int.MaxValue
			};
			basicHttpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas
			{
				MaxStringContentLength = int.MaxValue,
				MaxArrayLength = int.MaxValue,
				MaxBytesPerRead = int.MaxValue,
				MaxDepth = int.MaxValue,
				MaxNameTableCharCount = int.MaxValue
			};

			ConfigureProxy(address);
			_factory = new ChannelFactory<EFaturaPortType>(basicHttpBinding, new EndpointAddress(uri));
			_fClient = _factory.CreateChannel();
		}

		#region Session

		/// <summary>GIB'in e-Fatura servisinde oturum yoktur (taraflar sertifika ile taninir)</summary>
		public override void Login()
		{
		}

		public override void Logout()
		{
		}

		#endregion

		#region Send Methods

		public override documentReturnType SendDocument(string fileName)
		{
			string md5Hash = MD5Hash.GetMD5Hash(fileName);
			return SendDocument(new base64Binary { Value = File.ReadAllBytes(fileName), contentType = Contenttype }, fileName, md5Hash);
		}

		public override documentReturnType SendDocument(base64Binary binaryData, string fileName, string hash)
		{
			sendDocumentResponse response = _fClient.sendDocument(new sendDocument(new documentType
			{
				fileName = Path.GetFileName(fileName),
				binaryData = binaryData,
				hash = hash
			}));
			return response.documentResponse;
		}

		/// <summary>
		/// Zarfi, icerigine uymayan bir ozet (hash) ile gonderir: GIB'in ozet kontrolunun zarfi geri cevirdigini sinamak icin
		/// </summary>
		public documentReturnType SendDocumentWithInvalidHash(string fileName)
		{
			byte[] bytes = File.ReadAllBytes(fileName);
			return SendDocument(new base64Binary { Value = bytes, contentType = Contenttype }, fileName, MD5Hash.GetMD5Hash(new byte[0]));
		}

		public override documentReturnType SendInvoice(string fileName, string alias)
		{
			throw NotSupported("SendInvoice (zarfsiz fatura gonderimi)");
		}

		public override documentReturnType SendInvoice(base64Binary binaryData, string fileName, string hash, string alias)
		{
			throw NotSupported("SendInvoice (zarfsiz fatura gonderimi)");
		}

		/// <summary>Uygulama yanitlari da GIB'e zarf olarak sendDocument ile gider</summary>
		public override void SendIntegratorApplicationResponse(string fileName)
		{
			SendDocument(fileName);
		}

		public override documentReturnType SendDespatch(string fileName, string alias, bool sealUsage, bool receipt)
		{
			throw NotSupported("SendDespatch (e-Irsaliye)");
		}

		public override documentReturnType SendDespatchEnvelope(string fileName, bool receipt)
		{
			throw NotSupported("SendDespatchEnvelope (e-Irsaliye)");
		}

		#endregion Send Methods

		#region Application Response Methods

		public override getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
		{
			getApplicationResponseResponse response = _fClient.getApplicationResponse(new getApplicationResponse(new getAppRespRequestType
			{
				instanceIdentifier = instanceIdentifier
			}));
			return response.getAppRespResponse;
		}

		/// <summary>
		/// Gonderilen zarfin GIB sistem yanitini sorgular. Gelen zarflar GIB tarafindan firmanin kendi servisine gonderildiginden
		/// indirilecek zarf yoktur (downloadEnvelopes kullanilmaz).
		/// </summary>
		public override void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
		{
			if (inckeyno == -1) return;
			try
			{
				getAppRespResponseType response = GetApplicationResponse(instanceIdentifier);
				if (response == null || string.IsNullOrEmpty(response.applicationResponse)) return;

				var applicationResponse = (ApplicationResponseType)Serialization.DeSerializeObject(response.applicationResponse, typeof(ApplicationResponseType));
				// sistem yanitinda zarfin durum kodu satir yanitindadir
				responseCode = applicationResponse.GetApplicationResponseCode() ?? applicationResponse.GetResponseCode();
				ResponseType lineResponse = applicationResponse.DocumentResponse[0].LineResponse?.FirstOrDefault()?.Response?.FirstOrDefault();
				responseDesc = lineResponse != null && lineResponse.Description != null && lineResponse.Description.Any()
					? lineResponse.Description[0].Value
					: applicationResponse.GetResponseDesc();
			}
			catch (FaultException<EFaturaFaultType> fEx)
			{
				responseCode = "-1";
				responseDesc = fEx.Detail != null ? fEx.Detail.code + ":" + fEx.Detail.msg : fEx.Message;
			}
			catch (Exception ex)
			{
				responseCode = "-1";
				responseDesc = ex.Message;
			}
		}

		public override void GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
		{
			foreach (EnvelopeParams envelopeParam in envelopeParams)
			{
				if (envelopeParam.Inckeyno == -1)
					continue;

				string responseCode = string.Empty;
				string responseDesc = string.Empty;
				GetApplicationResponseEnvelope(envelopeParam.InstanceIdentifier, envelopeParam.Inckeyno, false, ref responseCode, ref responseDesc);
				if (string.IsNullOrEmpty(responseCode))
					continue;

				EFaturaRepository.UpdateZarfDurum(responseCode, responseDesc, envelopeParam.InstanceIdentifier);
				if (string.Equals(responseCode, "1300", StringComparison.InvariantCultureIgnoreCase) || string.Equals(responseCode, "1220", StringComparison.InvariantCultureIgnoreCase))
					EFaturaRepository.UpdateZarfGuncellemeTarihi(envelopeParam.InstanceIdentifier);
			}
		}

		public override void GetApplicationResponseDespatch(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
		{
			throw NotSupported("GetApplicationResponseDespatch (e-Irsaliye)");
		}

		public override void GetApplicationResponseDespatchByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir, bool onlyResponse)
		{
			throw NotSupported("GetApplicationResponseDespatchByList (e-Irsaliye)");
		}

		#endregion Application Response Methods

		#region Integrator Methods

		public override long SendEArchiveDocument(string fileName, byte[] bytes)
		{
			throw NotSupported("SendEArchiveDocument (e-Arsiv)");
		}

		public override long SendGIBEArchiveDocument(string fileName, byte[] bytes, string TFACode)
		{
			throw NotSupported("SendGIBEArchiveDocument (e-Arsiv portal)");
		}

		public override void Get2FACode(out int responseCode, out string responseDesc)
		{
			throw NotSupported("Get2FACode (e-Arsiv portal)");
		}

		public override bool RetractCanceledEArchiveBase(string fileName, byte[] bytes, string UUID)
		{
			throw NotSupported("RetractCanceledEArchiveBase (e-Arsiv)");
		}

		public override void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode, out string responseDesc)
		{
			throw NotSupported("GetDocumentStatus (e-Arsiv)");
		}

		public override void GetGIBDocumentStatus(string uuid, out int responseCode, out string responseDesc, out string GIBDocNo)
		{
			throw NotSupported("GetGIBDocumentStatus (e-Arsiv portal)");
		}

		public override int SendEMustahsilDocument(string fileName, byte[] bytes)
		{
			throw NotSupported("SendEMustahsilDocument (e-Mustahsil)");
		}

		public override int SendEMustahsilCancelDocument(string fileName, string UUID, string elementID, byte[] bytes)
		{
			throw NotSupported("SendEMustahsilCancelDocument (e-Mustahsil)");
		}

		public override void GetMustahsilStatus(string uuID, out int responseCode, out string responseDesc)
		{
			throw NotSupported("GetMustahsilStatus (e-Mustahsil)");
		}

		public override bool RetractCanceledEMustBase(string fileName, byte[] bytes, string UUID, string elementID)
		{
			throw NotSupported("RetractCanceledEMustBase (e-Mustahsil)");
		}

		public override void GetDocumentList(DateTime startDate, DateTime endDate, int dateBy, int userId)
		{
			throw NotSupported("GetDocumentList");
		}

		public override void GetDownloadDocuments(int BelgeTip)
		{
			throw NotSupported("GetDownloadDocuments");
		}

		#endregion Integrator Methods

		private static NotSupportedException NotSupported(string operation)
		{
			return new NotSupportedException(string.Format("{0}: direct GIB e-Fatura servisinde bu islem yok (entegrator islemi)", operation));
		}

		public void Dispose()
		{
			((IDisposable)_fClient)?.Dispose();
			((IDisposable)_factory)?.Dispose();
		}
	}
}
