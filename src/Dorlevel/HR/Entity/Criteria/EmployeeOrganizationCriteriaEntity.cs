namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Entity.Employee;

    #endregion

    /// <summary>
    /// Sorguları özelleştirmek amaçlı hazırlanan criteria entity sınıfıdır.
    /// </summary>
    public class EmployeeOrganizationCriteriaEntity : NEntity    
    {
        /// <summary>
        /// Çalışan Id'si kolonuna denk gelir.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Ana Bölüm Kod'u kolonuna denk gelir.
        /// </summary>
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Alt Bölüm Kod'u kolonuna denk gelir.
        /// </summary>
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Bölüm Kod'u kolonuna denk gelir.
        /// </summary>
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Departman Kod'u kolonuna denk gelir.
        /// </summary>
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Üniteye (Şube) Kod'u kolonuna denk gelir.
        /// </summary>
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Pozisyon Kod'u kolonuna denk gelir.
        /// </summary>
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID is EmployeeId as text and ignores every region, section, department, unit
                // and position code. Two rows for the same employee with different codes therefore
                // share one EID. An unset EmployeeId yields "0".
                return EmployeeId.ToString();
            }
        }
    
    }
}
