namespace Dorlevel.CashFlow.Model
{
    /// <summary>
    /// FINANSTEMPOTR.TIP: nakit akış kaleminin türü (1 = kasa kaydı).
    /// </summary>
    public enum CashFlowItemType
    {
        None = 0,
        Cash = 1,
        BankDebts = 2,
        BankCredit = 3,
        CustomerChecks = 4,
        CustomerPNotes = 5,
        DebtCheck = 6,
        DebtPNotes = 7,
        CustomerOrders = 8,
        PurchaseOrders = 9,
        CurrentAccountDebt = 10,
        CurrentAccountCredit = 11,
        SpecialCollection = 12,
        SpecialPayment = 13
    }

    /// <summary>
    /// Kalem tahsilat (giriş) mı ödeme (çıkış) mı.
    /// </summary>
    public enum CashFlowItemIncommingOutgoingType
    {
        Income,
        Outgoing
    }
}
