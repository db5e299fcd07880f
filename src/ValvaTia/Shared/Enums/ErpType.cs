/*
 * Identifies the ERP system; Logo is an alias equal to Tiger.
 */
namespace ValvaTia.Shared.Enums
{
    public enum ErpType
    {
        None = -1,
        Tiger = 0,
        Logo = Tiger,
        Dorlevel = 1
    }
}
