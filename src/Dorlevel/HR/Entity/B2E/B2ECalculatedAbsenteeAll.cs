using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// RemainingDays is a stored value and is not computed here from DeservedDays and UsedDays, so
    /// nothing in this class keeps the three in step.
    /// </summary>
    public class B2ECalculatedAbsenteeAllEntity : NEntity
    {
        /// <summary>
        /// Çalışan kodu
        /// </summary>
        public virtual int Code { get; set; }

        /// <summary>
        /// Çalışan adı
        /// </summary>
        [HRDisplayName(LangEmployee.NAME)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Çalışan soyadı
        /// </summary>
        [HRDisplayName(LangEmployee.SURNAME)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Çalışan isim ve soyadını birleştiren açıklama alanı
        /// </summary>
        [HRDisplayName(LangEmployee.NAME_SURNAME)]
        public virtual string Description
        {
            // Interpolation turns a null part into an empty string, so a missing Surname leaves a
            // trailing space, e.g. "Ayşe ".
            get { return $"{Name} {Surname}"; }
        }

        /// <summary>
        /// Hak edilen izin günü
        /// </summary>
        [HRDisplayName(LangEmployee.DESERVEDDAYS)]
        public virtual int DeservedDays { get; set; }

        /// <summary>
        /// Kullanılan izin günü
        /// </summary>
        [HRDisplayName(LangEmployee.USEDDAYS)]
        public virtual int UsedDays { get; set; }

        /// <summary>
        /// Kalan izin günü
        /// </summary>
        [HRDisplayName(LangEmployee.REMAININGDAYS)]
        public virtual int RemainingDays { get; set; }

        /// <summary>
        /// Amir Id
        /// </summary>
        public virtual int ManagerId { get; set; }

        /// <summary>
        /// 2. Amir Id
        /// </summary>
        public virtual int? SecondManagerId { get; set; }
        public virtual int Level { get; set; }

        public override string EID
        {
            // EID is Code as text; an unset Code gives "0".
            get { return Code.ToString(); }
        }
    }
}
