namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Ücretli sayılan özel izin tiplerinin kimlikleri (034 EmployeeAbsenteeController AbsenteeTypeId 1/4/5/6 ile karşılaştırır)
    /// </summary>
    public enum OzelIzinTipiEnum
    {
        Yillik = 1,
        Dogum = 4,
        Evlilik = 5,
        Olum = 6
    }
}
