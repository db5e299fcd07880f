namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Numbering is implicit from 1 to 26, so every later member's value depends on its position.
    /// </summary>
    public enum PayrollItems
        {
        InstitutionDefinition = 1,
        CompanyInfos,
        PeriodTemplate,
        Period,
        DeducationValues,
        WageType,
        WageTypeCoefficient,
        TaxBase,
        TaxBaseWageType,
        PayrollCalculation,
        /// <summary>
        /// Appending new members at the end keeps the existing values stable.
        /// </summary>
        PaymentList, //Gerçekleşen Ödeme Listesi
        SeverancePay,
        NoticePay,
        SeveranceAndNoticePay,
        GeneralSalaryUpdate,
        InstitutionInfos,
        PrintDesign,
        DebtRequest,   // Borç Talep Formu
        DebtOperation, // Borç Talep Giriş
        AdvanceRequest,   // Avans Talep Formu
        AdvanceOperation, // Avans Talep Giriş
        InstitutionIntegration, // Kurum Entegrasyonu
        WageTypeGroupCode, // Ücret-Kesinti Grup Kodu
        SeveranceAndNoticeDefinition,
        CancellationDefinition,
        PayrollIntegration
    }
}
