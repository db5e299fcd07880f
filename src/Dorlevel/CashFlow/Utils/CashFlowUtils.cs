using Dorlevel.CashFlow.Model;

namespace Dorlevel.CashFlow.Utils
{
    public static class CashFlowUtils
    {
        /// <summary>
        /// Maps an item type to its cash direction; only DebtCheck, DebtPNotes, PurchaseOrders,
        /// CurrentAccountCredit, SpecialPayment and BankCredit are Outgoing.
        /// </summary>
        public static CashFlowItemIncommingOutgoingType GetIncomeOutgoingType(CashFlowItemType tmpType)
        {
            switch (tmpType)
            {
                // None yields Income rather than an error, so unset types count as incoming.
                case CashFlowItemType.None:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.BankDebts:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.Cash:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.CustomerChecks:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.CustomerPNotes:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.DebtCheck:
                    return CashFlowItemIncommingOutgoingType.Outgoing;
                case CashFlowItemType.DebtPNotes:
                    return CashFlowItemIncommingOutgoingType.Outgoing;
                case CashFlowItemType.CustomerOrders:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.PurchaseOrders:
                    return CashFlowItemIncommingOutgoingType.Outgoing;
                case CashFlowItemType.CurrentAccountDebt:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.CurrentAccountCredit:
                    return CashFlowItemIncommingOutgoingType.Outgoing;
                case CashFlowItemType.SpecialCollection:
                    return CashFlowItemIncommingOutgoingType.Income;
                case CashFlowItemType.SpecialPayment:
                    return CashFlowItemIncommingOutgoingType.Outgoing;
                case CashFlowItemType.BankCredit:
                    return CashFlowItemIncommingOutgoingType.Outgoing;
                // Unlisted values, including undefined cast integers, also fall back to Income, so
                // a new outgoing enum member needs its own case here.
                default:
                    return CashFlowItemIncommingOutgoingType.Income;
            }
        }
    }
}
