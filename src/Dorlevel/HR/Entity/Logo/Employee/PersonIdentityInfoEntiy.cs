using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    public class PersonIdentityInfoEntiy : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        public virtual string FatherName { get; set; }
        public virtual string MotherName { get; set; }
        public virtual string BirthPlace { get; set; }
        /// <summary>
        /// All dates here are non-nullable DateTime, so a missing birth, issue, military term or
        /// driving date reads as DateTime.MinValue, not null.
        /// </summary>
        public virtual DateTime BirthDate { get; set; }
        public virtual int Status { get; set; }
        public virtual int BloodGroup { get; set; }
        public virtual string Religion { get; set; }
        public virtual string IdTcNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string No_ { get; set; }
        public virtual string RegNo { get; set; }
        public virtual string City { get; set; }
        public virtual string Town { get; set; }
        public virtual string Village { get; set; }
        public virtual string Book { get; set; }
        public virtual string Page { get; set; }
        /// <summary>
        /// Named Row here but Row_ in PersonHistoryEntity. No_ keeps its underscore in both.
        /// </summary>
        public virtual string Row { get; set; }
        public virtual string GivenPlace { get; set; }
        public virtual string GivenReason { get; set; }
        public virtual DateTime GivenDate { get; set; }
        public virtual string Exsurname { get; set; }
        public virtual string Nationality { get; set; }
        public virtual int MiltStatus { get; set; }
        public virtual DateTime MiltTermDate { get; set; }
        public virtual string MiltTermExp { get; set; }
        public virtual int DrivingClass { get; set; }
        public virtual DateTime DrivingDate { get; set; }
        public virtual string PassportNo { get; set; }
        public virtual string Profession { get; set; }
        #endregion

        public PersonIdentityInfoEntiy() : base() { }
        public override string EID
        {
            // EID is LogicalRef as text.
            get { return LogicalRef.ToString(); }
        }
    }
}
