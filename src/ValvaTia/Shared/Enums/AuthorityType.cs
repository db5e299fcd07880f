/*
 * Lists whom an authority applies to, with None set to -1.
 */
namespace ValvaTia.Shared.Enums
{
    public enum AuthorityType
    {
        None = -1,
        Group = 0,
        User = 1,
        Branch = 2
    }
}
