using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.DataAccess.Criteria;

namespace Dorlevel.HR.Business.Criteria
{
    public class PositionProfileTemplateAJMExecuter : HrBaseAJMExecuter
    {
        protected override void Executer(NAjmExecArgs args)
        {
            object templateId = null;
            // A missing or null _AjmObjectId means no single template was chosen, so every
            // template is run instead.
            if (!args.TaskParams.TryGetValue("_AjmObjectId", out templateId) || templateId == null)
            {
                NTrace.Instance().Info("TemplateId değeri yok tüm templateler çalıştır..", false);
            }

            PositionProfileTemplateRepository repository = new PositionProfileTemplateRepository();

            // The cast requires a boxed int; any other stored type throws InvalidCastException.
            if (templateId != null)
               repository.ExecutePositionProfileTemplate((int)templateId);
            else
                repository.ExecuteAllProfileTemplates();

        }

        protected override bool Logon(NAjmExecArgs args, out string message)
        {
            message = string.Empty;
            return true;
        }
    }

}
