using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    /// <summary>
    /// Unlike PersonEntity, this class declares no constructor, and its Code is a free string
    /// rather than an alias of LogicalRef. EID still comes from LogicalRef alone.
    /// </summary>
    public class PersonHistoryEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        public virtual int PerRef { get; set; }
        /// <summary>
        /// BeginDate and EndDate are not nullable, so unset values read as DateTime.MinValue.
        /// Nothing here checks their order.
        /// </summary>
        public virtual System.DateTime BeginDate { get; set; }
        public virtual System.DateTime EndDate { get; set; }
        public virtual int UsrRef { get; set; }
        /// <summary>
        /// ChgFields1 to ChgFields96 are ninety-six separate integer properties with no array or
        /// index over them. Code that walks them must name each one, and every unset one reads as
        /// 0.
        /// </summary>
        public virtual int ChgFields1 { get; set; }
        public virtual int ChgFields2 { get; set; }
        public virtual int ChgFields3 { get; set; }
        public virtual int ChgFields4 { get; set; }
        public virtual int ChgFields5 { get; set; }
        public virtual int ChgFields6 { get; set; }
        public virtual int ChgFields7 { get; set; }
        public virtual int ChgFields8 { get; set; }
        public virtual int ChgFields9 { get; set; }
        public virtual int ChgFields10 { get; set; }
        public virtual int ChgFields11 { get; set; }
        public virtual int ChgFields12 { get; set; }
        public virtual int ChgFields13 { get; set; }
        public virtual int ChgFields14 { get; set; }
        public virtual int ChgFields15 { get; set; }
        public virtual int ChgFields16 { get; set; }
        public virtual int ChgFields17 { get; set; }
        public virtual int ChgFields18 { get; set; }
        public virtual int ChgFields19 { get; set; }
        public virtual int ChgFields20 { get; set; }
        public virtual int ChgFields21 { get; set; }
        public virtual int ChgFields22 { get; set; }
        public virtual int ChgFields23 { get; set; }
        public virtual int ChgFields24 { get; set; }
        public virtual int ChgFields25 { get; set; }
        public virtual int ChgFields26 { get; set; }
        public virtual int ChgFields27 { get; set; }
        public virtual int ChgFields28 { get; set; }
        public virtual int ChgFields29 { get; set; }
        public virtual int ChgFields30 { get; set; }
        public virtual int ChgFields31 { get; set; }
        public virtual int ChgFields32 { get; set; }
        public virtual int ChgFields33 { get; set; }
        public virtual int ChgFields34 { get; set; }
        public virtual int ChgFields35 { get; set; }
        public virtual int ChgFields36 { get; set; }
        public virtual int ChgFields37 { get; set; }
        public virtual int ChgFields38 { get; set; }
        public virtual int ChgFields39 { get; set; }
        public virtual int ChgFields40 { get; set; }
        public virtual int ChgFields41 { get; set; }
        public virtual int ChgFields42 { get; set; }
        public virtual int ChgFields43 { get; set; }
        public virtual int ChgFields44 { get; set; }
        public virtual int ChgFields45 { get; set; }
        public virtual int ChgFields46 { get; set; }
        public virtual int ChgFields47 { get; set; }
        public virtual int ChgFields48 { get; set; }
        public virtual int ChgFields49 { get; set; }
        public virtual int ChgFields50 { get; set; }
        public virtual int ChgFields51 { get; set; }
        public virtual int ChgFields52 { get; set; }
        public virtual int ChgFields53 { get; set; }
        public virtual int ChgFields54 { get; set; }
        public virtual int ChgFields55 { get; set; }
        public virtual int ChgFields56 { get; set; }
        public virtual int ChgFields57 { get; set; }
        public virtual int ChgFields58 { get; set; }
        public virtual int ChgFields59 { get; set; }
        public virtual int ChgFields60 { get; set; }
        public virtual int ChgFields61 { get; set; }
        public virtual int ChgFields62 { get; set; }
        public virtual int ChgFields63 { get; set; }
        public virtual int ChgFields64 { get; set; }
        public virtual int ChgFields65 { get; set; }
        public virtual int ChgFields66 { get; set; }
        public virtual int ChgFields67 { get; set; }
        public virtual int ChgFields68 { get; set; }
        public virtual int ChgFields69 { get; set; }
        public virtual int ChgFields70 { get; set; }
        public virtual int ChgFields71 { get; set; }
        public virtual int ChgFields72 { get; set; }
        public virtual int ChgFields73 { get; set; }
        public virtual int ChgFields74 { get; set; }
        public virtual int ChgFields75 { get; set; }
        public virtual int ChgFields76 { get; set; }
        public virtual int ChgFields77 { get; set; }
        public virtual int ChgFields78 { get; set; }
        public virtual int ChgFields79 { get; set; }
        public virtual int ChgFields80 { get; set; }
        public virtual int ChgFields81 { get; set; }
        public virtual int ChgFields82 { get; set; }
        public virtual int ChgFields83 { get; set; }
        public virtual int ChgFields84 { get; set; }
        public virtual int ChgFields85 { get; set; }
        public virtual int ChgFields86 { get; set; }
        public virtual int ChgFields87 { get; set; }
        public virtual int ChgFields88 { get; set; }
        public virtual int ChgFields89 { get; set; }
        public virtual int ChgFields90 { get; set; }
        public virtual int ChgFields91 { get; set; }
        public virtual int ChgFields92 { get; set; }
        public virtual int ChgFields93 { get; set; }
        public virtual int ChgFields94 { get; set; }
        public virtual int ChgFields95 { get; set; }
        public virtual int ChgFields96 { get; set; }
        /// <summary>
        /// Code is a string here, so it does not share PersonEntity's int Code and its LogicalRef
        /// aliasing. Copying between the two needs an explicit conversion.
        /// </summary>
        public virtual System.String Code { get; set; }
        public virtual System.String Name { get; set; }
        public virtual System.String Surname { get; set; }
        public virtual System.String Prefix { get; set; }
        public virtual System.String MidName { get; set; }
        public virtual int Education { get; set; }
        public virtual System.String TaxNo { get; set; }
        public virtual System.String ExSurname { get; set; }
        public virtual int MiltStatus { get; set; }
        /// <summary>
        /// MiltTermDate and GivenDate are nullable here, while PersonIdentityInfoEntiy declares
        /// them as non-nullable DateTime. Copying from this class into that one needs a rule for
        /// null.
        /// </summary>
        public virtual System.Nullable<System.DateTime> MiltTermDate { get; set; }
        public virtual System.String PassPortNo { get; set; }
        public virtual int DrivingClass { get; set; }
        public virtual System.String Profession { get; set; }
        public virtual System.String IdTcNo { get; set; }
        public virtual System.String SerialNo { get; set; }
        /// <summary>
        /// No_ and Row_ carry a trailing underscore. PersonIdentityInfoEntiy names the second one
        /// Row, so matching members by name between the two differs for this field.
        /// </summary>
        public virtual System.String No_ { get; set; }
        public virtual System.String RegNo { get; set; }
        public virtual System.String City { get; set; }
        public virtual System.String Town { get; set; }
        public virtual System.String Village { get; set; }
        public virtual System.String Book { get; set; }
        public virtual System.String Page { get; set; }
        public virtual System.String Row_ { get; set; }
        public virtual System.String GivenPlace { get; set; }
        public virtual System.String GivenReason { get; set; }
        public virtual System.Nullable<System.DateTime> GivenDate { get; set; }
        public virtual System.String BankNo { get; set; }
        public virtual System.String BankName { get; set; }
        public virtual System.String BankCode { get; set; }
        public virtual System.String BankBranch { get; set; }
        public virtual System.String IBANNo { get; set; }
        public virtual System.String SpecialCode { get; set; }
        public virtual int Status { get; set; }
        public virtual int SupervisorRef { get; set; }
        /// <summary>
        /// Title is the only member in this class with a declared length, the same 41 as
        /// PersonEntity.Title.
        /// </summary>
        [NStringLength(41)]
        public virtual string Title { get; set; }


        public override string EID
        {
            // An unsaved row with LogicalRef 0 reports "0".
            get { return LogicalRef.ToString(); }
        }
        #endregion
    }
}
