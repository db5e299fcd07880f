namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
	using Dorlevel.Framework.Service;
	using Dorlevel.Framework.Service.Client;
	using Dorlevel.Framework.Utils.Extensions;
	using Dorlevel.Framework.Utils.Serialization;
	using Dorlevel.NetFlow.Service.Contracts.Interfaces;
	using Dorlevel.NetFlow.Service.Contracts.Settings;
	using Dorlevel.NetFlow.Service.Contracts.Types;
	using Dorlevel.NetFlow.Service.Contracts.Types.Log;
	using System;

	/// <summary>Workflow işlemlerinin gerçekleştirileceği client sınıfı</summary>
	/// <remarks>
	///	<para>
	/// Tüm müşteri bağımsız Workflow işlemleri WCF servisindeki methodlardan gerçekleştirilmektedir.<br/>
	/// WCF servisine uygulama içerisinde erişimi sağlamak için bu sınıfı kullanmak gereklidir. <br/>
	/// </para>
	/// </remarks>
	public class NProcessFlow : NWcfClientConnectBase<INWFService, NProcessFlow>
	{
		#region “INWcfClientSettings”
		/// <summary>
		/// Returns an empty key; the address itself comes from GetEndPointAddress, which reads the
		/// global workflow service settings.
		/// </summary>
		protected override string GetClientConnAddrKey() => string.Empty;
		protected override string GetEndPointAddress() => WFServiceSettingsProvider.GlobalSettings.WFServiceAddr;

		/// <summary>
		/// The message names the WFConstants.Const_WFServiceAddr key, so a missing address can be
		/// traced to its configuration entry.
		/// </summary>
		protected override string Msg_EndPointNotFoundException() => string.Format(
			  "'{0}' anahtarlı iş akış servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı."
			, WFConstants.Const_WFServiceAddr);
		protected override string Msg_ServiceClosing() => "İş Akış servis bağlantısı kapatılıyor...";
		protected override string Msg_ServiceClosed() => "İş Akış servis bağlantısı kapatıldı.";
		protected override string Msg_ServiceFaulted() => "İş Akış servis bağlantısında hata..";
		#endregion

		#region Interface Impl.

		/// <summary>Çalıştırılacak wf’u DB’den ID kullanarak çalıştırır.</summary>
		/// <param name="id">WF’un database id’si</param>
		/// <param name="ssoUserId">Operasyonu çalıştıran ssoUserId</param>
		/// <param name="executionDescription">Execution sürecindeki açıklama</param>
		/// <param name="queryString">WF’a pass edilecek argument değerlerini içeren nesne</param>
		/// <param name="wfLocation">WF’u çağıran locasyon</param>
		/// <returns>İşlem sonucu</returns>
		public NActivityResult ExecuteById(int id, int ssoUserId, string executionDescription = "", WFQueryString queryString = null, NWorkflowLocation wfLocation = NWorkflowLocation.AtWebUI)
		{
			// Zero and negative ids throw here, before any service call, instead of coming back as
			// an Error result like the other failures.
			if (id <= 0) { throw new ArgumentOutOfRangeException(String.Format("'{0}' metodu için '{1}' parametresi değeri >=0 olmalı", "ExecuteProcessById", "id")); }
			NActivityResult wfaResult = null;
			// Call takes a success delegate and an error delegate. When the error delegate runs,
			// the exception becomes an Error result that keeps only its message, so callers check
			// the status instead of catching. Every method below follows the same pattern.
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.StartById(id, ssoUserId, wfLocation, executionDescription, queryString); },
				delegate(Exception error) { wfaResult = new NActivityResult(NWorkflowStatus.Error, error.Message); }
			);
			return wfaResult;
		}
		/// <summary>Tam devam ettirme</summary>
		/// <param name="instanceId">Devam ettirilecek wf instance id si</param>
		/// <param name="ssoUserId">Operasyonu çalıştıran ssoUserId</param>
		/// <param name="queryString">WF’a pass edilecek argument değerlerini içeren nesne</param>
		/// <param name="wfLocation">WF’u çağıran locasyon</param>
		/// <returns>İşlem sonucu</returns>
		public NActivityResult Resume(Guid instanceId, int ssoUserId, WFQueryString queryString = null, NWorkflowLocation wfLocation = NWorkflowLocation.AtWebUI)
		{
			NActivityResult wfaResult = null;
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.Get(instanceId, ssoUserId, wfLocation, queryString); },
				delegate(Exception error)	{ wfaResult = new NActivityResult(NWorkflowStatus.Error, error.Message); }
			);
			return wfaResult;
		}

		/// <summary>Mevcut scope i alarak execution id ile bir sonraki execution e devam eder, scope'un işini bitirir</summary>
		/// <param name="instanceId">Devam ettirilecek wf instance id si</param>
		/// <param name="ssoUserId">Operasyonu çalıştıran ssoUserId</param>
		/// <param name="executionId">Devam ettirilecek execution id si</param>
		/// <param name="queryString">WF’a pass edilecek argument değerlerini içeren nesne</param>
		/// <param name="wfLocation">WF’u çağıran locasyon</param>
		/// <returns>İşlem sonucu</returns>
		public NActivityResult ResumeNext(Guid instanceId, int executionId, int ssoUserId, WFQueryString queryString = null, NWorkflowLocation wfLocation = NWorkflowLocation.AtWebUI)
		{
			NActivityResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetNext(instanceId, ssoUserId, executionId, wfLocation, NWorkflowApprovalState.None, string.Empty, queryString); },
                delegate(Exception error) { wfaResult = new NActivityResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}
		/// <summary>Tüm wf’u sonlandırır</summary>
		/// <param name="instanceId">Sonlandırlacak wf instance id si</param>
		/// <param name="ssoUserId">Operasyonu çalıştıran ssoUserId</param>
		/// <returns>İşlem sonucu</returns>
		public NActivityResult Terminate(Guid instanceId, int ssoUserId)
		{
			NActivityResult wfaResult = null;
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.Terminate(instanceId, ssoUserId); },
				delegate(Exception error) { wfaResult = new NActivityResult(NWorkflowStatus.Error, error.Message); }
			);
			return wfaResult;
		}
        /// <summary>Mevcut scope i alarak execution id ile onay sürecini iptal ederek bir sonraki execution e devam eder</summary>
        /// <param name="instanceId">Devam ettirilecek wf instance id si</param>
        /// <param name="ssoUserId">Operasyonu çalıştıran ssoUserId</param>
        /// <param name="executionId">Devam ettirilecek execution id si</param>
        /// <param name="cancellationReason">İptal sebebi</param>
		/// <param name="wfLocation">WF’u çağıran locasyon</param>
        /// <returns>İşlem sonucu</returns>
		public NActivityResult ApprovalCancel(Guid instanceId, int executionId, int ssoUserId, string cancellationReason, NWorkflowLocation wfLocation = NWorkflowLocation.AtWebUI)
		{
            NActivityResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetNext(instanceId, ssoUserId, executionId, wfLocation, NWorkflowApprovalState.AllCancelled, cancellationReason, null); },
                delegate(Exception error) { wfaResult = new NActivityResult(NWorkflowStatus.Error, error.Message); }
            );
            return wfaResult;
		}

        /// <summary>Mevcut scope i alarak execution id ile onay ya da red sonucuyla bir sonraki execution e devam eder</summary>
        /// <param name="instanceId">Devam ettirilecek wf instance id si</param>
        /// <param name="ssoUserId">Operasyonu çalıştıran ssoUserId</param>
        /// <param name="executionId">Devam ettirilecek execution id si</param>
        /// <param name="isApproved">True ise onay, false ise red</param>
        /// <param name="rejectReason">Red sebebi</param>
        /// <param name="wfLocation">WF’u çağıran locasyon</param>
        /// <returns>İşlem sonucu</returns>
        public NActivityResult ApprovalResume(Guid instanceId, int executionId, int ssoUserId, bool isApproved, string rejectReason, NWorkflowLocation wfLocation = NWorkflowLocation.AtWebUI)
		{
            NActivityResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetNext(instanceId, ssoUserId, executionId, wfLocation, (isApproved == true ? NWorkflowApprovalState.AllApproved : NWorkflowApprovalState.AllRejected), rejectReason, null); },
                delegate(Exception error) { wfaResult = new NActivityResult(NWorkflowStatus.Error, error.Message); }
            );
            return wfaResult;
		}

        /// <summary>Storage üzerindeki wf bilgisini getirir</summary>
        /// <param name="ssoUserId">İşlemi yapan ssoUserId</param>
        /// <param name="storageId">Bilgisi alınacak storage</param>
        /// <returns>İşlem sonucu</returns>
		public NStorageInfoResult GetWFInfo(int ssoUserId, int storageId)
		{
			NStorageInfoResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetWFInfo(ssoUserId, storageId); },
                delegate(Exception error) { wfaResult = new NStorageInfoResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

        /// <summary>Kullanıcının yetkili olduğu wf’leri getirir</summary>
        /// <param name="ssoUserId">İşlemi yapan ssoUserId</param>
        /// <returns>İşlem sonucu</returns>
        public NStorageInfoResult GetAuthorizedWFs(int ssoUserId)
		{
			NStorageInfoResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetAuthorizedWFs(ssoUserId); },
                delegate(Exception error) { wfaResult = new NStorageInfoResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

        /// <summary>Kullanıcının başlattığı wf’leri getirir</summary>
        /// <param name="ssoUserId">İşlemi yapan ssoUserId</param>
        /// <returns>İşlem sonucu</returns>
        public NExecutingProcessFlowResult GetStartedWFs(int ssoUserId)
		{
			NExecutingProcessFlowResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetStartedWFs(ssoUserId); },
                delegate(Exception error) { wfaResult = new NExecutingProcessFlowResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

        /// <summary>Kullanıcının onayını bekleyen wf’leri getirir</summary>
        /// <param name="ssoUserId">İşlemi yapan ssoUserId</param>
        /// <returns>İşlem sonucu</returns>
        public NExecutingProcessFlowResult GetWFsPendingApproval(int ssoUserId)
		{
			NExecutingProcessFlowResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetWFsPendingApproval(ssoUserId); },
                delegate(Exception error) { wfaResult = new NExecutingProcessFlowResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

		/// <summary>Kurguladaki delege edilenleri yeniler</summary>
		/// <returns>İşlem sonucu</returns>
		public NServiceCallResult RefreshDelegations()
		{
			NServiceCallResult wfaResult = null;
			// This result type is built without a status constructor, so the error goes into
			// CallStatus and CallStatusText.
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.RefreshDelegations(); },
				delegate(Exception error) { wfaResult =  new NServiceCallResult() { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; }
			);
			return wfaResult;
		}

		/// <summary>Sistemde çalışan uygulamamızın servis versiyon numarasını sorgular.</summary>
		/// <returns>VersionString</returns>
		public NServiceCallResult VersionInfo()
		{
			NServiceCallResult wfaResult = null;
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.VersionInfo(); },
				delegate(Exception error) { wfaResult = new NServiceCallResult() { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; }
			);
			return wfaResult;
		}

		/// <summary>
		/// ID ile log getir
		/// </summary>
		/// <param name="ssoUserId">İşlemi yapan</param>
		/// <param name="Id">Getirilmesi istenen WFLog int ID</param>
		/// <param name="fetchDetails">Child/aktivite detaylarının da doldurulsun mu?</param>
		/// <returns>İşlem sonucu</returns>
		public NLogResult GetLogById(int ssoUserId, int Id, bool fetchDetails = false)
		{
			NLogResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetLogById(ssoUserId, Id, fetchDetails); },
                delegate(Exception error) { wfaResult = new NLogResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

		/// <summary>
		/// WF Instance ID ile log getir
		/// </summary>
		/// <param name="ssoUserId">İşlemi yapan</param>
		/// <param name="instanceId">WF instance Guid ID</param>
		/// <param name="fetchDetails">Child/aktivite detaylarının da doldurulsun mu?</param>
		/// <returns>İşlem sonucu</returns>
		public NLogResult GetLogByInstanceId(int ssoUserId, Guid instanceId, bool fetchDetails = false)
		{
			NLogResult wfaResult = null;
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetLogByInstanceId(ssoUserId, instanceId, fetchDetails); },
                delegate(Exception error) { wfaResult = new NLogResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

		/// <summary>
		/// Kriterlere ve pager bilgilerine göre log getir
		/// </summary>
		/// <param name="ssoUserId">İşlemi yapan ssoUserId</param>
		/// <param name="pageId">Pagingle 0-based (1. sayfa bilgisi için 0 gönderilecek şekilde)</param>
		/// <param name="pageSize">Sayfa kaydı</param>
		/// <param name="logCriteria">Log kriter girişlerini içeren nesne</param>
		/// <param name="fetchType">Tüm detayıyla mı master kayıtları mı gelsin</param>
		/// <returns>İşlem sonucu</returns>
		public NLogResult GetLog(int ssoUserId, int pageId, int pageSize, NLogCriteria logCriteria, NLogFetchType fetchType = NLogFetchType.MasterOnly)
		{
			NLogResult wfaResult = null;
            // pageId, pageSize and logCriteria are forwarded with no local checks.
            base.Call(
                delegate(INWFService proxy) { wfaResult = proxy.GetLog(ssoUserId, pageId, pageSize, logCriteria, fetchType); },
                delegate(Exception error) { wfaResult = new NLogResult(NWorkflowStatus.Error, error.Message); }
            );
			return wfaResult;
		}

		/// <summary>
		/// Loads the assembly in a separate AppDomain so it can be released by unloading that
		/// domain. An assembly loaded into the current domain would stay loaded for that domain's
		/// lifetime.
		/// </summary>
		private NTypeData ParseListTypesInAssembly(string asmPathName)
		{
			String appBase = System.IO.Path.GetDirectoryName(asmPathName);
			AppDomainSetup appDomainInfo = new AppDomainSetup();
			appDomainInfo.DisallowBindingRedirects = false;
			appDomainInfo.DisallowCodeDownload = true;
			// The worker copies the current domain's activation arguments, base path, private bin
			// paths and trust. This lets it resolve NTypeDataRegister's assembly from the same
			// locations as this domain.
			appDomainInfo.ActivationArguments = AppDomain.CurrentDomain.SetupInformation.ActivationArguments;
			appDomainInfo.ApplicationBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
			appDomainInfo.PrivateBinPath = AppDomain.CurrentDomain.SetupInformation.PrivateBinPath;
			appDomainInfo.PrivateBinPathProbe = AppDomain.CurrentDomain.SetupInformation.PrivateBinPathProbe;
			appDomainInfo.ApplicationTrust = AppDomain.CurrentDomain.ApplicationTrust;

			AppDomain workerAppDomain = AppDomain.CreateDomain("WorkerDomain", AppDomain.CurrentDomain.Evidence, appDomainInfo);

			try
			{
				string typeName = typeof(NTypeDataRegister).AssemblyQualifiedName.Split(',')[0];
				string asmName = typeof(NTypeDataRegister).AssemblyQualifiedName.Split(',')[1];
				// The register object is created inside the worker domain and handed back as a
				// proxy. DoRegisterAssembly therefore runs there, and only its NTypeData result
				// crosses back.
				INTypeDataRegister assemblyTypeProvider = workerAppDomain.CreateInstanceAndUnwrap(asmName, typeName) as INTypeDataRegister;

				return assemblyTypeProvider.DoRegisterAssembly(asmPathName);
			}
			catch (System.Reflection.ReflectionTypeLoadException rlex)
			{
				// The message of a ReflectionTypeLoadException gives no per-type detail, so each
				// LoaderExceptions entry is traced before the bare throw rethrows with the
				// original stack. This catch must stay above the general Exception catch; the
				// reverse order does not compile.
				Dorlevel.Framework.Diagnostics.Tracing.NTrace.Instance().Error(rlex.Message);
				foreach (Exception exSub in rlex.LoaderExceptions) { Dorlevel.Framework.Diagnostics.Tracing.NTrace.Instance().Error(exSub); }
				throw;
			}
			catch (Exception ex)
			{
				Dorlevel.Framework.Diagnostics.Tracing.NTrace.Instance().Error(ex.Message);
				throw;
			}
			finally
			{
				// Runs on success and failure alike, so the worker domain and every assembly it
				// loaded are released on each call.
				AppDomain.Unload(workerAppDomain);
			}
		}

		/// <summary>Uygulamadan kurgu kaydı</summary>
		/// <returns>İşlem sonucu</returns>
		public NServiceCallResult RegisterWFAssembly(string asmPathName)
		{
			NServiceCallResult wfaResult = null;
			base.Call(
				delegate(INWFService proxy)
				{
					// Parsing runs inside the success delegate, so an exception rethrown by
					// ParseListTypesInAssembly becomes an Error result in the same way as a
					// service fault.
					NTypeData typeData = ParseListTypesInAssembly(asmPathName);
					// Only Data is binary-serialized to bytes. The product, project and wf type
					// fields travel as separate parameters.
					byte[] bcnt = NSerializer.Binary.Serialize<NTypeDataContent>(typeData.Data).ToByteArray();
					wfaResult = proxy.RegisterTypeData(typeData.productType, typeData.productSubType, typeData.projectID, typeData.projectName, typeData.wfType, bcnt);
				},
				delegate(Exception error) { wfaResult = new NServiceCallResult() { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; }
			);
			return wfaResult;
		}

		public NServiceCallResult RegisterOrgProviderEndPoint(Common.Products.Enums.MainProductType mProductType,
			string description, string endPoint)
		{
			NServiceCallResult wfaResult = null;
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.RegisterOrgProviderEndPoint(mProductType, description, endPoint); },
				delegate(Exception error) { wfaResult = new NServiceCallResult() { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; }
			);
			return wfaResult;
		}
		public NServiceCallResult UnregisterOrgProviderEndPoint(Common.Products.Enums.MainProductType mProductType)
		{
			NServiceCallResult wfaResult = null;
			base.Call(
				delegate(INWFService proxy) { wfaResult = proxy.UnRegisterOrgProviderEndPoint(mProductType); },
				delegate(Exception error) { wfaResult = new NServiceCallResult() { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; }
			);
			return wfaResult;
		}

		#endregion
	}
}
