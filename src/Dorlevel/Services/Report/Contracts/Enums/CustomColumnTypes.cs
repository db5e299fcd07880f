namespace Dorlevel.Services.Report.Contracts.Enums
{
    public enum CustomColumnTypes
    {
        Integer,
        Long,
        Float,
        Decimal,
        String,
        Datetime,
        Boolean,
        /// <summary>
        /// DropDown and MultiSelect are fixed at 100 and 101, apart from the implicit 0–6 scalar
        /// values.
        /// </summary>
        DropDown = 100,
        MultiSelect = 101
    }
}
