namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Şube yetkisinde (AuthorityType.Branch) CustomProperties anahtarları.
    /// </summary>
    public enum AuthoritySelectionColumn
    {
        CompanyName,
        BranchCode
    }
}
