namespace Dorlevel.HR.Lib.Absence
{
    /// <summary>
    /// The state of the payroll database's leave tables (TBLSICIZIN, TBLSICIZINOLD, SICIZIN, IZIN_HESAPLAMA, DEVAMSIZLIK)
    /// that AbsenceConfigurationUtil reads to tell whether the HR leave module's first-run conversion is due, done or broken.
    /// </summary>
    public enum AbsenceConfigurationModeEnum
    {
        NotDefined,
        HasNeverRunned,
        Confirmed,
        Corrupt,
        CannotDoOperation
    }
}
