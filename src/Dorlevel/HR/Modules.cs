namespace Dorlevel.HR
{
    /// <summary>
    /// Kişisel ayarların ait olduğu ürün (PersonalSettingsEntity.Project, adıyla saklanır)
    /// </summary>
    public enum Modules
    {
        /// <summary>
        /// Bordro
        /// </summary>
        mol_Bordro
    }
}
