using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Bank definition (code and name); the branches (HRBankBranchEntity) and the employees' bank accounts point at it.
    /// </summary>
    [Serializable]
    public class BanksEntity : CodeNameEntity
    {
        [HRDisplayName(LangEmployee._Employee_173_Code_BankaKodu)]
        [NStringLength(10)]
        [NRequired]
        public override String Code { get; set; }

        [HRDisplayName(LangEmployee._Employee_175_Name_BankaAdi)]
        [NStringLength(50)]
        public override String Name { get; set; }

        public override String EID
        {
            get { return Code; }
        }
    }
}
