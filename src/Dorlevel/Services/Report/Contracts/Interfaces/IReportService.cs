namespace Dorlevel.Services.Report.Contracts.Interfaces
{
    using System.ServiceModel;
    using ServiceResults;
    using Framework.Service;
    using DTOs;
    using ServiceRequests;

    /// <summary>
    /// WCF exposes only members marked [OperationContract]. A method added here without it cannot
    /// be called by clients.
    /// </summary>
    [ServiceContract]
    public interface IReportService
    {
        [OperationContract]
        ReportServiceOutputResult ExecuteReport(NReportRenderParameters reportParameters);

        [OperationContract]
        NServiceCallResult ImportReport(byte[] reportInfoFile);

        [OperationContract]
        ReportServiceOutputResult ExportReport(int reportID);

        /// <summary>
        /// Takes an output id, the kind returned in ReportOutputID, not a report id.
        /// </summary>
        [OperationContract]
        ReportServiceOutputResult GetReportResult(int outputId);

        [OperationContract]
        ReportServiceReportsResult GetAllReportList();

        [OperationContract]
        ReportServiceReportsResult GetReportList(string userId);

        [OperationContract]
        ReportServiceReportFileResult GetReportNrlFile(int reportId);

        [OperationContract]
        ReportServiceUserResult GetUser(string id);

        [OperationContract]
        ReportServiceUserResult VerifyUser(string userName, string password);

        [OperationContract]
        ReportServiceParametersResult GetReportParameters(ReportServiceParametersRequest parameterRequest);
    }
}
