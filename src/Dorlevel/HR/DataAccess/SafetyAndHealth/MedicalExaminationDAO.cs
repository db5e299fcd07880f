using System;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.Framework.Persister;
using NHibernate;
namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    public class MedicalExaminationDAO
    {
        public static MedicalExaminationEntity GetMedicalExaminationDetails(int id) {
            
            // Converting an int to an int returns the same value.
            int iID =Convert.ToInt32(id);
            var result = new MedicalExaminationEntity();
            using (var persister = new NPersister())
            {
                // The instance created above is always replaced by whatever Get returns.
                result = (MedicalExaminationEntity)persister.Get<MedicalExaminationEntity>(iID);  
            }
            return result;
        }
    }
}
