using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Catalogs.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using NHibernate.Mapping;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// One row per employee holding up to five bank accounts in fixed slots 1 to 5. Each slot has a
    /// bank, a branch, an account number and an IBAN. Bank and branch are each kept as a code
    /// string and as a lookup entity.
    /// </summary>
    public class B2EBankAccountEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        ///////////////////////////////////////////////////////////
        //////////////////// HESAP BILGILERI ////////////////////
        /////////////////////////////////////////////

        #region 1.BANKA

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10408)]
        [NLookup("_Bank")]
        public virtual BanksEntity Bank1 { get; set; }

        /// <summary>
        /// The same length attribute values repeat in every slot. Change them in all five together,
        /// or the slots will validate differently.
        /// </summary>
        [HRCustomStringLength(21, 33)]
        [HRDisplayName(Resource.LangEmployee.FC_11140)]
        public virtual string Bank1Code { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10409)]
        [NLookup("_Branch")]
        public virtual HRBankBranchEntity Agency1 { get; set; }

        /// <summary>
        /// Branch code uses the same limits in all five slots.
        /// </summary>
        [HRCustomStringLength(21, 11)]
        public virtual string Agency1Code { get; set; }

        /// <summary>
        /// Account number limits are shared by Account1 to Account5.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.FC_10410)]
        [HRCustomStringLength(30, 21)]
        public virtual string Account1 { get; set; }

        /// <summary>
        /// IBAN limits are shared by Iban1 to Iban5.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.FC_10411)]
        [HRCustomStringLength(34, 51)]
        public virtual string Iban1 { get; set; }

        #endregion

        #region 2.BANKA

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10408)]
        [NLookup("_Bank")]
        public virtual BanksEntity Bank2 { get; set; }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(Resource.LangEmployee.FC_11141)]
        public virtual string Bank2Code { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10409)]
        [NLookup("_Branch")]
        public virtual HRBankBranchEntity Agency2 { get; set; }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency2Code { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10410)]
        [HRCustomStringLength(30, 21)]
        public virtual string Account2 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10411)]
        [HRCustomStringLength(34, 51)]
        public virtual string Iban2 { get; set; }

        #endregion

        #region 3.BANKA

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10408)]
        [NLookup("_Bank")]
        public virtual BanksEntity Bank3 { get; set; }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(Resource.LangEmployee.FC_11142)]
        public virtual string Bank3Code { get; set; }

        /// <summary>
        /// From slot 3 on, the branch code is declared before the branch entity. The order of
        /// members has no effect on the values.
        /// </summary>
        [HRCustomStringLength(21, 11)]
        public virtual string Agency3Code { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10409)]
        [NLookup("_Branch")]
        public virtual HRBankBranchEntity Agency3 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10410)]
        [HRCustomStringLength(30, 21)]
        public virtual string Account3 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10411)]
        [HRCustomStringLength(34, 51)]
        public virtual string Iban3 { get; set; }

        #endregion

        #region 4.BANKA

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10408)]
        [NLookup("_Bank")]
        public virtual BanksEntity Bank4 { get; set; }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(Resource.LangEmployee.FC_11143)]
        public virtual string Bank4Code { get; set; }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency4Code { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10409)]
        [NLookup("_Branch")]
        public virtual HRBankBranchEntity Agency4 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10410)]
        [HRCustomStringLength(30, 21)]
        public virtual string Account4 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10411)]
        [HRCustomStringLength(34, 51)]
        public virtual string Iban4 { get; set; }

        #endregion

        #region 5.BANKA

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10408)]
        [NLookup("_Bank")]
        public virtual BanksEntity Bank5 { get; set; }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(Resource.LangEmployee.FC_11144)]
        public virtual string Bank5Code { get; set; }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency5Code { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10409)]
        [NLookup("_Branch")]
        public virtual HRBankBranchEntity Agency5 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10410)]
        [HRCustomStringLength(30, 21)]
        public virtual string Account5 { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10411)]
        [HRCustomStringLength(34, 51)]
        public virtual string Iban5 { get; set; }

        #endregion

        /////////////////////////////////////////
        //////////////////// HESAP BILGILERI ////////////////////
        ///////////////////////////////////////////////////////////

        public override string EID
        {
            // Identity is the employee, not a row id. Two instances for the same employee share an
            // EID.
            get { return this.EmployeeId.ToString(); }
        }

        /// <summary>
        /// Stamp fields required by IHaveStamp. This class never sets them. They stay null until
        /// something outside fills them.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
