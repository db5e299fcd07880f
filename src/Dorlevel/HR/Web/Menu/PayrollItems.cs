namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Values run 1 to 26 without gaps. PeriodTemplate, Period, AdvanceOperation and
    /// PayrollIntegration share names with other item enums but carry different numbers.
    /// </summary>
    public enum PayrollItems
    {
        InstitutionDefinition = 1,
        CompanyInfos = 2,
        PeriodTemplate = 3,
        Period = 4,
        DeducationValues = 5,
        WageType = 6,
        WageTypeCoefficient = 7,
        TaxBase = 8,
        TaxBaseWageType = 9,
        PayrollCalculation = 10,
        PaymentList = 11,
        SeverancePay = 12,
        NoticePay = 13,
        SeveranceAndNoticePay = 14,
        GeneralSalaryUpdate = 15,
        InstitutionInfos = 16,
        PrintDesign = 17,
        DebtRequest = 18,
        DebtOperation = 19,
        AdvanceRequest = 20,
        AdvanceOperation = 21,
        InstitutionIntegration = 22,
        WageTypeGroupCode = 23,
        SeveranceAndNoticeDefinition = 24,
        CancellationDefinition = 25,
        PayrollIntegration = 26,
    }
}
