namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Ok is 0, so an unset ResponseType reads as success.
    /// </summary>
    public enum ResponseType
    {
        Ok = 0,
        Unexpected = 1,
        NotFound = 2,
        Unauthorized = 3,
        Invalid = 4,
    }
}
