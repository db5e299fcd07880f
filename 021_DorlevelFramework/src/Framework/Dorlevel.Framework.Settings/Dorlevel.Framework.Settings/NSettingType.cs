namespace Dorlevel.Framework.Settings
{
    public enum NSettingType
    {
        Default = 0,
        Connection = 1,
        DisplayConnectionString = 2,
        ConnectionString = 3,
        File = 4,
        Folder = 5,
        DbType = 6,
        StringArray = 7,
        Password = 8,
        Trace = 9,
        AjmTrace = 10,
    }
}
