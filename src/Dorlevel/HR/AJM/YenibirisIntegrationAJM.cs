using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.HR.Business.Integration;
using Dorlevel.HR.Entity.HRMain;

namespace Dorlevel.HR.AJM
{
    public class YenibirisIntegrationAJM : INAjmExecute
    {
        public void Execute(NAjmExecArgs args)
        {
            // TaskParams must supply "CompanyId" as an int, or this cast fails.
            int companyID = (int)args.TaskParams["CompanyId"];
            RecruitIntegration recruitIntegration = new RecruitIntegration("yenibiris.com");
            // Syncs only that one company per run.
            recruitIntegration.SyncWithNETIKS(companyID);
            recruitIntegration.Close();
        }
    }
}
