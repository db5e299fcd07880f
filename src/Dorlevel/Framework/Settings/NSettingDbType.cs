namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// Bağlantı cümlesi ayarının veritabanı türü (ayarlarda adıyla saklanır: Enum.Parse)
    /// </summary>
    public enum NSettingDbType
    {
        MSSql = 0,
        Oracle = 1,
    }
}
