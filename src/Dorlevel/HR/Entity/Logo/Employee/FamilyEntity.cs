using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    public class FamilyEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        /// <summary>
        /// PerRef and IdRef are plain integers. No navigation property links them to other entities
        /// here.
        /// </summary>
        public virtual int PerRef { get; set; }
        public virtual int Relation { get; set; }
        public virtual int IdRef { get; set; }
        public virtual string Name { get; set; }
        public virtual string Surname { get; set; }
        #endregion

        public FamilyEntity() : base() { }
        public override string EID
        {
            // EID is LogicalRef as text.
            get { return LogicalRef.ToString(); }
        }
    }
}
