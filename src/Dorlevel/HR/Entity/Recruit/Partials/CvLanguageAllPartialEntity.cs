using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// Codes of all three CV languages in one row, without levels or learned place; each may be
    /// null. EID again comes from CvId.
    /// </summary>
    public class CvLanguageAllPartialEntity : NEntity
    {        
        public virtual int CvId { get; set; }
        public virtual int? Language1Code { get; set; }
        public virtual int? Language2Code { get; set; }
        public virtual int? Language3Code { get; set; }
        
        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
