namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives
    using System;
    using Dorlevel.Framework.Entity;

    #endregion

    /// <summary>
    /// Sorguları özelleştirmek amaçlı hazırlanan criteria entity sınıfıdır.
    /// </summary>
    public class EmployeeExamCriteriaEntity : NEntity
    {
        /// <summary>
        /// Sayaç kolonuna denk gelir.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Çalışan Id'sine karşılık gelir.
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Sınav Kodu'na (Lookup) karşılık gelir.
        /// </summary>
        public virtual string ExamCode { get; set; }

        /// <summary>
        /// Sınav Tarihi kolonuna denk gelir.
        /// </summary>
        public virtual DateTime? ExamDate { get; set; }

        /// <summary>
        /// Puan kolonuna denk gelir.
        /// </summary>
        public virtual int? Score { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID uses only the non-nullable Id. A row whose nullable EmployeeId, ExamDate or
                // Score is null still has a key. An unset Id yields "0".
                return Id.ToString();
            }
        }
    }
}
