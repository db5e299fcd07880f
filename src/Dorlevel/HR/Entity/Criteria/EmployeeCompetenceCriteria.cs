using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Criteria
{
    /// <summary>
    /// Personel kriteri yetkinlik bilgisi entity
    /// </summary>
    public class EmployeeCompetenceCriteriaEntity : NEntity
    {
        /// <summary>
        /// Çalışan yetkinlik Id
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Yetenek Kodu
        /// </summary>
        public virtual int CompetenceCode { get; set; }

        /// <summary>
        /// Çalışan kodu
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Personel kriter yetkinlik bilgisi Entity Id
        /// </summary>
        public override string EID
        {
            // EID is Id rather than EmployeeId, so entries for the same employee get distinct EIDs
            // as long as their Ids differ.
            get { return Id.ToString(); }
        }
    }
}
