namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Rights modules (business objects) that the employee card checks with HRAuthorizationUtil.HasRights (module number).
    /// </summary>
    public enum AccountBOType : short
    {
        /// <summary>
        /// İş gören temel kartı
        /// </summary>
        İşGörenTemelKartı = 1
    }

    /// <summary>
    /// Parts of the employee base card whose saving is a right of its own (program number under AccountBOType.İşGörenTemelKartı).
    /// </summary>
    public enum EmployeeCardModule : short
    {
        KimlikBilgileri = 1,
        İletişim = 2,
        BedenOlçüleri = 3,
        Banka = 4,
        Öğrenim = 5
    }
}
