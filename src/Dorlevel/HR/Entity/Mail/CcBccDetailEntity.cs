using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Mail {

    //KapsamKiŞi Kodları

    /// <summary>
    /// Hr_CcBccOrgItems
    /// </summary>
    public class CcBccDetailEntity : NEntity {
        public virtual int Id { get; set; }
        [NRequired]
        public virtual int CcBccId { get; set; }
        public virtual string OtherMail { get; set; }
        /// <summary>
        /// Nullable, so a row can carry only OtherMail and no employee reference.
        /// </summary>
        public virtual int? EmployeeId { get; set; }


        public override string EID { get { return this.Id.ToString(); } }
    }
}
