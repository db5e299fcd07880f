namespace ValvaTia.Shared
{
    /// <summary>
    /// Declares no members; only the type itself is defined here.
    /// </summary>
    public class LocalizationResource
    {
    }
}
