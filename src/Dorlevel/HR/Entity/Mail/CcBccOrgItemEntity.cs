using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Mail {

    //KapsamDetay kodları

    /// <summary>
    /// Hr_CcBccOrgItems
    /// </summary>
    public class CcBccOrgItemEntity : NEntity {
        public virtual int Id { get; set; }
        [NRequired]
        public virtual int CcBccId { get; set; }
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Each Use* flag is paired with the *Code below it. The two are stored independently, so
        /// setting one never changes the other.
        /// </summary>
        public virtual bool UseMainRegion { get; set; }
        public virtual string MainRegionCode { get; set; }

        public virtual bool UseSubRegion { get; set; }
        public virtual string SubRegionCode { get; set; }

        public virtual bool UseSection { get; set; }
        public virtual string SectionCode { get; set; }

        public virtual bool UseDepartment { get; set; }
        public virtual string DepartmentCode { get; set; }

        public virtual bool UseUnit { get; set; }
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Identity is Id, not PositionCode.
        /// </summary>
        public override string EID { get { return this.Id.ToString(); } }
    }
}
