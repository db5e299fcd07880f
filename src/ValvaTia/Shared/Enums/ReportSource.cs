namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Web raporunu yayınlayan (DORRANOR_WEBREPORTS.SOURCE); Navigator masaüstü aracı raporları Windows servisinin yenilediği kaynak olarak yazar.
    /// </summary>
    public enum ReportSource
    {
        WindowsService = 0
    }
}
