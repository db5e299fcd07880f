using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
namespace Dorlevel.HR.Entity.Logo.Employee {
    /// <summary>
    /// HR_VACGRP
    /// </summary>
    public class VacGroupEntity : NEntity {
        public virtual int LogicalRef { get; set; }
        public virtual string Code { get; set; }
        public virtual string Exp { get; set; }
        public virtual int Typ { get; set; }
        public virtual int VacTrans { get; set; }
        public virtual int VacUseType { get; set; }
        public virtual double MaxDay { get; set; }
        public virtual double MaxYear { get; set; }
        public virtual int AgeFixed { get; set; }
        public virtual int AgeLimit { get; set; }
        public virtual int VacDay { get; set; }
        public virtual int MinWorked { get; set; }

        /// <summary>
        /// Identity is the numeric LogicalRef, not Code, so rows that share a Code still stay
        /// distinct.
        /// </summary>
        public override string EID { get { return LogicalRef.ToString(); } }
    }
}
