namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Values skip from 2 to 10 and from 49 to 164. Renumbering would change what stored numbers
    /// mean.
    /// </summary>
    public enum CellValueType
    {
        General = 0,

        Number = 1,

        Decimal = 2,

        Percentage = 10,

        Scientific = 11,

        Fraction = 12,

        DateShort = 14,

        Accounting = 44,

        Text = 49,

        DateLong = 164,

        Currency = 165,

        Time = 166
    }
}
