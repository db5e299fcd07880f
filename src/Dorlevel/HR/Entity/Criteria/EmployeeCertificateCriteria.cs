using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Criteria
{
    /// <summary>
    /// Personel kriter belge entity
    /// </summary>
    public class EmployeeCertificateCriteriaEntity : NEntity
    {
        /// <summary>
        /// Belge Entity Id
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Personel kodu
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Belge Kodu
        /// </summary>
        public virtual int? CertificateCode { get; set; }

        public override string EID
        {
            // EID is the row Id. EmployeeId and CertificateCode are nullable and are not part of
            // it.
            get { return Id.ToString(); }
        }
    }
}
