using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Criteria
{
    /// <summary>
    /// Personel kriter dil bilgisi entity
    /// </summary>
    public class EmployeeLanguageCriteriaEntity : NEntity
    {
        /// <summary>
        /// Çalışan Kod
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Dil-1 kodu
        /// </summary>
        public virtual int? Language1Code { get; set; }

        /// <summary>
        /// Dil-1 okuma kod
        /// </summary>
        public virtual int? Language1ReadingCode { get; set; }

        /// <summary>
        /// Dil-1 konuşma kod
        /// </summary>
        public virtual int? Language1SpeakingCode { get; set; }

        /// <summary>
        /// Dil-1 yazma kod
        /// </summary>
        public virtual int? Language1WritingCode { get; set; }

        /// <summary>
        /// Dil-2 kodu
        /// </summary>
        public virtual int? Language2Code { get; set; }

        /// <summary>
        /// Dil-2 okuma kod
        /// </summary>
        public virtual int? Language2ReadingCode { get; set; }

        /// <summary>
        /// Dil-2 konuşma kod
        /// </summary>
        public virtual int? Language2SpeakingCode { get; set; }

        /// <summary>
        /// Dil-2 yazma kod
        /// </summary>
        public virtual int? Language2WritingCode { get; set; }

        /// <summary>
        /// Dil-3 kodu
        /// </summary>
        public virtual int? Language3Code { get; set; }

        /// <summary>
        /// Dil-3 okuma kod
        /// </summary>
        public virtual int? Language3ReadingCode { get; set; }

        /// <summary>
        /// Dil-3 konuşma kod
        /// </summary>
        public virtual int? Language3SpeakingCode { get; set; }

        /// <summary>
        /// Dil-3 yazma kod
        /// </summary>
        public virtual int? Language3WritingCode { get; set; }

        /// <summary>
        /// Dil Entity Id
        /// </summary>
        public override string EID
        {
            // EID is EmployeeId, so each employee has one instance. Languages sit in three fixed
            // slots of four nullable codes each rather than a collection, so at most three
            // languages fit. Any slot's reading, speaking or writing code may be set while its
            // language code is null; nothing here enforces them together.
            get { return EmployeeId.ToString(); }
        }
    }
}
