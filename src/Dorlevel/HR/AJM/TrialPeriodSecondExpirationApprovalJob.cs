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

    public class TrialPeriodSecondExpirationApproval : HrBaseAJMExecuter
    {
        private readonly TrialPeriodSecondBusiness _trialPeriodSecondBusiness;
        public TrialPeriodSecondExpirationApproval()
        {
            _trialPeriodSecondBusiness = new TrialPeriodSecondBusiness();
        }

        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("TrialPeriodSecondExpirationApproval has been started");
            
            // Configure is inside this try, so a configuration failure is also only traced.
            try
            {
                // Framework env. configuration
                NAppConfiguration.Configure();

                // Approvals start only when this setting is true. Otherwise the job ends after the
                // start trace.
                if (SettingsHelper.Instance.TrialPeriodSecondHasProcessPersecution)
                {
                    DoExecute();
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in Executer ", ex);
            }
        }

        private void DoExecute()
        {
            NTrace.Instance().Info("Start DoExecute..");

            // No persister is opened or committed in this job.
            _trialPeriodSecondBusiness.StartApprovals();

            NTrace.Instance().Info("End of DoExecute..");
        }
    }
}
