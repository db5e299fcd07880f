namespace Dorlevel.Framework.Resource
{
    /// <summary>
    /// Comparison kinds of the resource layer (059 ActivationController imports it by this name; no code names a member).
    /// </summary>
    public enum ComparisonType
    {
    }
}
