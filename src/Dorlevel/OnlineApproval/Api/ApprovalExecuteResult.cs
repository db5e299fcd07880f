using Dorlevel.OnlineApproval.Enums;

namespace Dorlevel.OnlineApproval.Api
{
    /// <summary>
    /// ApprovalManager.DoTokenProcess sonucu: Success'te işlenen ApprovalModel, ExecuteError'da hata (Exception).
    /// </summary>
    public class ApprovalExecuteResult
    {
        public ApprovalExecuteResult(ApprovalExecuteResultType pResultType, object pResult = null)
        {
            ResultType = pResultType;
            Result = pResult;
        }

        public ApprovalExecuteResultType ResultType { get; set; }

        public object Result { get; set; }
    }
}
