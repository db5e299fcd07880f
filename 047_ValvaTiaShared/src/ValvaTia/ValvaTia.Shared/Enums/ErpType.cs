namespace ValvaTia.Shared.Enums
{
    public enum ErpType
    {
        None = -1,
        Tiger = 0,
        Dorlevel = 1
    }
}
