using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.Business.ERecete;
using System;

namespace Dorlevel.HR.AJM
{
    /// <summary>
    /// Runs the e-prescription medicine refresh as one unit of work. Any exception is only traced,
    /// not rethrown.
    /// </summary>
    public class EPrescriptionMedicineUpdate : HrBaseAJMExecuter
    {
        private string logStr = string.Empty;
        
        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("EPrescriptionMedicineUpdate has been started");

            try
            {
                using (NPersister persister = new NPersister())
                {
                    using (EReceteService service = new EReceteService())
                    {
                        persister.GetNamedQuery("ClearEPrescriptionAllMedicinesTempTable").UniqueResult();
                        service.GetAllMedicineList();
                        persister.GetNamedQuery("PassivateEPrescriptionMedicines").UniqueResult();
                        persister.GetNamedQuery("InsertNewEPrescriptionMedicines").UniqueResult();
                    }
                    persister.Commit();
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in Executer ", ex);
            }
        }

        /// <summary>
        /// Logon always succeeds, with an empty message.
        /// </summary>
        protected override bool Logon(NAjmExecArgs args, out string message)
        {
            message = string.Empty;
            return true;
        }
    }
}
