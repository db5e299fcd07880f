namespace Dorlevel.HR.Business.Payroll
{
    /// <summary>
    /// Personel avans/borç kaydı ve taksitlerinin durumu: gerçekleşen avansın kaydı ve taksitleri bordroya aktarılana/ödenene kadar beklemededir.
    /// </summary>
    public enum AdvanceStatus
    {
        Waiting = 0
    }
}
