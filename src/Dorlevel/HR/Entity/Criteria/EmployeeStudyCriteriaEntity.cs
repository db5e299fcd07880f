namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives
    using System;
    using Dorlevel.Framework.Entity;

    #endregion
    /// <summary>
    /// Sorguları özelleştirmek amaçlı hazırlanan criteria entity sınıfıdır.
    /// </summary>
    public class EmployeeStudyCriteriaEntity : NEntity  
    {
        /// <summary>
        /// Çalışan Id'si kolonuna denk gelir.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Yüksek Lisans Üniversite Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? MasterUniversityCode { get; set; }

        /// <summary>
        /// Yüksek Lisans Üniversite Bölüm Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? MasterUniversitySectionCode { get; set; }

        /// <summary>
        /// Üniversite'nin Mezuniyet Notu kolonuna denk gelir.
        /// </summary>
        public virtual Nullable<double> FirstUniversityGraduationGrade { get; set; }

        /// <summary>
        /// İkinci Üniversite'nin Mezuniyet Notu kolonuna denk gelir.
        /// </summary>
        public virtual Nullable<double> SecondUniversityGraduationGrade { get; set; }

        /// <summary>
        /// Üçüncü Üniversite'nin Mezuniyet Notu kolonuna denk gelir.
        /// </summary>
        public virtual Nullable<double> ThirdUniversityGraduationGrade { get; set; }

        /// <summary>
        /// Üniversite's Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? FirstUniversityCode { get; set; }

        /// <summary>
        /// Üniversite's Bölüm Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? FirstUniversitySectionCode { get; set; }

        /// <summary>
        /// İkinci Üniversite's Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? SecondUniversityCode { get; set; }

        /// <summary>
        /// İkinci Üniversite's Bölüm Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? SecondUniversitySectionCode { get; set; }

        /// <summary>
        /// Üçüncü Üniversite's Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? ThirdUniversityCode { get; set; }

        /// <summary>
        /// Üçüncü Üniversite's Bölüm Kod'una (Lookup) karşılık gelir.
        /// </summary>
        public virtual int? ThirdUniversitySectionCode { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID is EmployeeId as text, so none of the nullable university codes, section
                // codes or graduation grades affect it. Rows for the same employee share one EID
                // whatever their study values are. An unset EmployeeId yields "0" rather than an
                // empty key. A null grade or code leaves EID unchanged.
                return EmployeeId.ToString();
            }
        }

      

    }
}
