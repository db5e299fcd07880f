namespace Dorlevel.HR.AJM
{
    using Framework.AJM.Contracts;
    using Framework.Core.Cfg;
    using Framework.Persister;
    using HR.Business.AJM;
    using Business.Performance;
    using Framework.Diagnostics.Tracing;
    using Framework.Types;
    using System;
    using HR.Lib;

    public class PerformanceFirstEvaluatorsB2eNotification : HrBaseAJMExecuter
    {
        private readonly PerformanceOperationsBusiness _performanceOperationsBusiness;
        public PerformanceFirstEvaluatorsB2eNotification()
        {
            _performanceOperationsBusiness = new PerformanceOperationsBusiness();
        }

        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("PerformanceFirstEvaluatorsB2eNotification has been started");

            // Framework env. configuration
            NAppConfiguration.Configure();

            // Configure runs before this try, so a failure there is not caught here.
            try
            {
                using (var persister = new NPersister())
                using (persister.CreateDbDataAdapter())
                {
                    NTrace.Instance().Info("Start AddB2eNotificationForFirstEvaluatorsInRange.. ");

                    #region [--- Range ---]

                    // Local time. A run at 14:30 gives 00:00:00 through 23:59:00 of the same day.
                    var now = DateTime.Now;

                    var beginDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0); // begin of the day
                    // The end stops at 23:59:00, not 23:59:59.
                    var endDate = new DateTime(now.Year, now.Month, now.Day, 23, 59, 0);  // end of the day

                    #endregion

                    _performanceOperationsBusiness.AddB2eNotificationForFirstEvaluatorsInRange(beginDate, endDate);

                    // Commit happens only if the business call returns normally. An exception
                    // skips it and is only traced.
                    persister.Commit();

                    NTrace.Instance().Info("End of AddB2eNotificationForFirstEvaluatorsInRange.. ");
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in PerformanceFirstEvaluatorsB2eNotification", ex);
            }
        }
    }
}
