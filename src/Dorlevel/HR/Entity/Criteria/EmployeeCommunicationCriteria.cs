using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Criteria
{
    /// <summary>
    /// Personel kriteri ikamet bilgisi entity
    /// </summary>
    public class EmployeeCommunicationCriteriaEntity : NEntity
    {
        /// <summary>
        /// Çalışan Kodu
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Ev İl kodu
        /// </summary>
        public virtual string HomeCityCode { get; set; }

        /// <summary>
        /// Ev Ülke kodu
        /// </summary>
        public virtual int? HomeCountryCode { get; set; }

        /// <summary>
        /// Ev İlçe kodu
        /// </summary>
        public virtual int? HomeTownCode { get; set; }

        /// <summary>
        /// İkamet Entity Id
        /// </summary>
        public override string EID
        {
            // EID is EmployeeId, so two instances for the same employee share one EID.
            // HomeCityCode is a string, while the country and town codes are ints.
            get { return EmployeeId.ToString(); }
        }
    }
}
