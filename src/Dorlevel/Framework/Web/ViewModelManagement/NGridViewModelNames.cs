namespace Dorlevel.Framework.Web.ViewModelManagement
{
    /// <summary>
    /// Names of the grids that controllers answer with NGridData (the grid's name in its view)
    /// </summary>
    public static partial class NGridViewModelNames
    {
        public const string EmpDriversLicenseTransaction = "EmpDriversLicenseTransaction";
    }
}
