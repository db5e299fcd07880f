namespace Dorlevel.HR.AJM
{
    using Framework.AJM.Contracts;
    using HR.Business.AJM;
    using HR.Business.TrialPeriod;
    using Framework.Diagnostics.Tracing;
    using Framework.Types;
    using System;
    using Framework.Core.Cfg;
    using HR.Lib;

    public class TrialPeriodFirstExpirationApproval : HrBaseAJMExecuter
    {
        private readonly TrialPeriodFirstBusiness _trialPeriodFirstBusiness;
        public TrialPeriodFirstExpirationApproval()
        {
            _trialPeriodFirstBusiness = new TrialPeriodFirstBusiness();
        }

        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("TrialPeriodFirstExpirationApproval has been started");

            // Configure is inside this try, so a configuration failure is also only traced.
            try
            {
                // Framework env. configuration
                NAppConfiguration.Configure();

                // Approvals start only when this setting is true. Otherwise the job ends after the
                // start trace.
                if (SettingsHelper.Instance.TrialPeriodFirstHasProcessPersecution)
                {
                    DoExecute();
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in Execute ", ex);
            }
        }

        private void DoExecute()
        {
            NTrace.Instance().Info("Start DoExecute..");

            // No persister is opened or committed in this job.
            _trialPeriodFirstBusiness.StartApprovals();

            NTrace.Instance().Info("End of DoExecute..");
        }
    }
}
