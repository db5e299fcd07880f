using System.Data.SqlClient;
using System.ServiceModel;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Services.Report.Contracts;
using Dorlevel.Services.Report.Contracts.DTOs;
using Dorlevel.Services.Report.Contracts.Enums;
using Dorlevel.Services.Report.Contracts.ServiceRequests;
using Dorlevel.Services.Report.Contracts.ServiceResults;
using Dorlevel.Services.Report.Contracts.Settings;

namespace Dorlevel.Services.Report.Contracts.Client
{
    /// <summary>
    /// Rapor servis proxy sınıfı.
    /// </summary>
    
    #region ReportServiceClient
    public class ReportServiceClient : NWcfClientConnectBase<Services.Report.Contracts.Interfaces.IReportService, ReportServiceClient>
    {
        /// <summary>
        /// This key must stay the same as the literal in Msg_EndPointNotFoundException, so the
        /// error message names the key that was looked up.
        /// </summary>
        protected override string GetClientConnAddrKey()
        {
            return "ReportServiceAddr";
        }

        protected override string GetEndPointAddress()
        {
            if (_developmentServiceAddress.Assigned())
                return _developmentServiceAddress;
            else return "net.tcp:" + ReportServiceAppSettings.ReportServiceSettings().ReportServiceAddr;
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return string.Format("'{0}' anahtarlı rapor servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.", "ReportServiceAddr");
        }
        #region service close/open texts
        protected override string Msg_ServiceClosing()
        {
            return "Rapor servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "Rapor servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "Rapor servis bağlantısında hata..";
        }
        #endregion
        #region ozel gelistirme servisi icin
        /// <summary>
        /// This is read every time the endpoint address is built. While it stays null, the address
        /// from the configuration file is used.
        /// </summary>
        string _developmentServiceAddress = null;
        public void SetDevelopmentServiceAddress(string address)
        {
            _developmentServiceAddress = address;
        }
        #endregion
        #region service methods

        #region Report Operations

        /// <summary>
        /// Each wrapper below follows the same pattern. The service reply is returned as is. On
        /// error, a Failed result is returned that carries the error message instead of throwing.
        /// Callers must check CallStatus before using the payload.
        /// </summary>
        public ReportServiceOutputResult ExecuteReport(NReportRenderParameters reportParameters)
        {
            // If Call runs neither delegate, this method returns null.
            ReportServiceOutputResult result = null;

            Call(proxy =>
            {
                result = proxy.ExecuteReport(reportParameters);
            },
            error =>
            {
                result = new ReportServiceOutputResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        /// <summary>
        /// Failures come back as a plain NServiceCallResult with Failed status. Read CallStatusText
        /// for the reason.
        /// </summary>
        public NServiceCallResult ImportReport(byte[] reportInfoFile)
        {
            NServiceCallResult result = null;

            Call(proxy =>
            {
                result = proxy.ImportReport(reportInfoFile);
            },
            error =>
            {
                result = new NServiceCallResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        public ReportServiceOutputResult ExportReport(int reportID)
        {
            ReportServiceOutputResult result = null;

            Call(proxy =>
            {
                result = proxy.ExportReport(reportID);
            },
            error =>
            {
                result = new ReportServiceOutputResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        public ReportServiceOutputResult GetReportResult(int outputId)
        {
            ReportServiceOutputResult result = null;

            Call(proxy =>
            {
                result = proxy.GetReportResult(outputId);
            },
            error =>
            {
                result = new ReportServiceOutputResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        public ReportServiceReportsResult GetAllReportList()
        {
            ReportServiceReportsResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAllReportList();
            },
            error =>
            {
                result = new ReportServiceReportsResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        /// <summary>
        /// userId is passed through unchanged. Any filtering by user is left to the service.
        /// </summary>
        public ReportServiceReportsResult GetReportList(string userId)
        {
            ReportServiceReportsResult result = null;

            Call(proxy =>
            {
                result = proxy.GetReportList(userId);
            },
            error =>
            {
                result = new ReportServiceReportsResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        public ReportServiceReportFileResult GetReportNrlFile(int reportId)
        {
            ReportServiceReportFileResult result = null;

            Call(proxy =>
            {
                result = proxy.GetReportNrlFile(reportId);
            },
            error =>
            {
                result = new ReportServiceReportFileResult(NServiceCallStatus.Failed, error.Message);
            },false);

            return result;
        }

        public ReportServiceParametersResult GetReportParameters(ReportServiceParametersRequest parameterRequest)
        {
            ReportServiceParametersResult result = null;

            Call(proxy =>
            {
                result = proxy.GetReportParameters(parameterRequest);
            },
            error =>
            {
                result = new ReportServiceParametersResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        #endregion

        #region User Operations

        public ReportServiceUserResult GetUser(string id)
        {
            ReportServiceUserResult result = null;

            Call(proxy =>
            {
                result = proxy.GetUser(id);
            },
            error =>
            {
                result = new ReportServiceUserResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        /// <summary>
        /// Failed status here can mean either a rejected login or a transport error. Only
        /// CallStatusText tells them apart.
        /// </summary>
        public ReportServiceUserResult VerifyUser(string userName, string password)
        {
            ReportServiceUserResult result = null;

            Call(proxy =>
            {
                result = proxy.VerifyUser(userName, password);
            },
            error =>
            {
                result = new ReportServiceUserResult(NServiceCallStatus.Failed, error.Message);
            }, false);

            return result;
        }

        #endregion

        #endregion
    }
    #endregion
}
