using System;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Services.Report.Contracts.DTOs;
using Dorlevel.Services.Report.Contracts.Notification;
namespace Dorlevel.Services.Report.Contracts.Client
{
	public class ReportServiceAjmClient : INAjmExecute
	{
		public void Execute(NAjmExecArgs args)
		{
			var reportParameters = NReportRenderParameters.FromAjmExecArgs(args);
			var proxy = ReportServiceClient.Instance();
			var callResult = proxy.ExecuteReport(reportParameters);
			// The proxy turns transport errors into a Failed status too, so this throw covers both
			// cases. Because of it, a notification is sent only after the report was produced.
			if (callResult.CallStatus == Framework.Service.NServiceCallStatus.Failed)
				throw new Exception("Report Service Exception: " + callResult.CallStatusText);
			//
			// rapor basariyla olusturuldu, notification yolla
			//
			NotificationServiceProxy.NReportNotificationEntity notifyEntity = new NotificationServiceProxy.NReportNotificationEntity
			{
				MessageText = string.Format("{0} adlı rapor hazırlandı", callResult.ReportName),
				ReportOutputID = callResult.ReportOutputID,
				SSOUserID = args.SSOId,
				Subject = "Raporlama Servisi"
			};
			// The notification names the report and its output ID for the user who started the
			// job.
			NotificationServiceProxy.SendMessage(notifyEntity);
		}
	}
}
