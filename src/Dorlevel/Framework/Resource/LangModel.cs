namespace Dorlevel.Framework.Resource
{
    /// <summary>
    /// Module numbers of the rights (ModuleNo beside a Lang* program number). EDM: the HR definitions module, 400, the
    /// number the other definition businesses and controllers (MenuItemId 400xx) use for the same code tables.
    /// </summary>
    public enum LangModel
    {
        EDM = 400
    }
}
