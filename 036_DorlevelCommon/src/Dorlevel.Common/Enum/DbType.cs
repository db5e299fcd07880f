namespace Dorlevel.Common.Enum
{
    public enum DbProviderType
    {
        MsSql = 0,
        Oracle = 2,
    }
}
