namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Web raporu yetkisi (NS_RIGHTDETAIL.RTYPE); yetkili web raporları bu türdeki satırlardan okunur (UserRightType.WebReport).
    /// </summary>
    public enum ReportRights
    {
        Execute = 4
    }
}
