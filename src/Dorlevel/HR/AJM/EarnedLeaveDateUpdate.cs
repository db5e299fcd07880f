namespace Dorlevel.HR.AJM
{
    using Framework.AJM.Contracts;
    using HR.Business.AJM;
    using HR.Business.Absentee;
    using Framework.Diagnostics.Tracing;
    using Framework.Types;

    public class EarnedLeaveDateUpdate : HrBaseAJMExecuter
    {
        protected override void Executer(NAjmExecArgs args)
        {
            try
            {
                NTrace.Instance().Info("EarnedLeaveDateUpdate has been started");
                // Only a non-empty result is traced. Any exception is logged and swallowed, not
                // rethrown.
                string result = EarnedLeave.DelayAbsenceBaseDateByUnpaid();
                if (result != string.Empty)
                    NTrace.Instance().Info("result :" + result);
            }
            catch (System.Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in EarnedLeaveDateUpdate", ex);
            }
        }
    }
}
