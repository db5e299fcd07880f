using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Bank branch; identified by its code together with its bank's code.
    /// </summary>
    [Serializable]
    public class HRBankBranchEntity : CodeNameEntity
    {
        [HRDisplayName(LangHRCommon._DinamikDil_30_Code_Kod)]
        [NStringLength(10)]
        [NRequired]
        public override String Code { get; set; }

        [HRDisplayName(LangEmployee._Employee_252_Name_SubeAdi)]
        [NStringLength(50)]
        [NRequired]
        public override String Name { get; set; }

        [HRDisplayName(LangEmployee._Employee_174_BankCode_BankaKodu)]
        [NStringLength(10)]
        public virtual String BankCode { get; set; }

        [HRDisplayName(LangEmployee._Employee_174_BankCode_BankaKodu)]
        [NLookup("_Bank")]
        public virtual BanksEntity Bank { get; set; }

        public override String EID
        {
            get { return BankCode + "|" + Code; }
        }

    }
}
