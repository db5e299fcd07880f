namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives
    using Dorlevel.Framework.Entity;

    #endregion

    /// <summary>
    /// Sorguları özelleştirmek amaçlı hazırlanan criteria entity sınıfıdır.
    /// </summary>
    public class EmployeeDriverLicenseCriteriaEntity : NEntity    
    {
        /// <summary>
        /// Ehliyet kart Id'sine karşılık gelir.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Çalışan Id'sine karşılık gelir.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Ehliyet Tipi Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int LicenseTypeCode { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID follows the card Id, not EmployeeId, so several cards belonging to one
                // employee each have their own EID. An unset Id yields "0".
                return Id.ToString();
            }
        }
    }
}
