namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Ekran/rapor modellerinin işaret arayüzü
    /// </summary>
    public interface IModel
    {
    }
}
