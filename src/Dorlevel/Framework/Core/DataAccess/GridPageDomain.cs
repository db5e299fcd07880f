namespace Dorlevel.Framework.Core.DataAccess
{
    /// <summary>
    /// Sayfa numaralarının alanı: arayüzün (grid, açılır liste) sayfaları 1'den başlar.
    /// </summary>
    public static class GridPageDomain
    {
        /// <summary>Arayüzün ilk sayfası.</summary>
        public const int UserInterface = 1;
    }
}
