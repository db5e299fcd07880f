namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Navigator yetki türü (NS_RIGHTDETAIL.RTYPE); web raporu görme yetkisi UserRightType.WebReport değerindedir.
    /// </summary>
    public enum OperationType
    {
        ViewWebReport = 4
    }
}
