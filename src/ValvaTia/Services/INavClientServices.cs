using ValvaTia.Shared.HttpClients.Services.Contracts;

namespace ValvaTia.Services
{
    /// <summary>
    /// Navigator Web API servisleri (zamanlanmış görevler, sağlık denetimi, web raporları).
    /// </summary>
    public interface INavClientServices
    {
        IScheduledTaskService ScheduledTaskService { get; }

        IHealthCheckService HealthService { get; }

        IWebReportService WebReportService { get; }
    }
}
