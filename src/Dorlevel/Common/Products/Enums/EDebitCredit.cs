using Dorlevel.Framework.Entity.Attributes;
using Resource = Dorlevel.Framework.Resource.LangCommon;

namespace Dorlevel.Common.Products.Enums
{
    /// <summary>
    /// The underlying values are +1 and -1, so a cast gives a sign factor.
    /// </summary>
    public enum EDebitCredit
    {
        [NDisplayName(Resource.DebitParanthesis)]
        Debit = 1,
        [NDisplayName(Resource.CreditParanthesis)]
        Credit = -1
    }
}
