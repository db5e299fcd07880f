using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Helpers
{
    /// <summary>
    /// TBLEARSIV.TIP: satis (0) ya da iptal (1) faturasi. EFaturaFacade e-arsiv satis kaydini TIP = 0, iptal kaydini TIP = 1 ile yazar;
    /// EMustahsilRepository.DeleteEMust ayni kodlari (0 Satis, 1 Iptal) okur.
    /// </summary>
    [ComVisible(false)]
    public enum SalesInvoiceTypeEnum : byte
    {
        SatisFatura = 0,
        IptalFatura = 1
    }
}
