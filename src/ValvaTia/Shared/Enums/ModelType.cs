namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// None is 0 here, so an unset ModelType reads as None.
    /// </summary>
    public enum ModelType
    {
        None = 0,
        Dynamic = 1,
        Standard = 2,
        Report = 3
    }
}
