/*
 * Numbers REST authentication modes; the later names are aliases, so BearerToken equals ratToken
 * (2).
 */
namespace Dorlevel.Common.Enum
{
    public enum TRestAuthenticationType
    {
        ratNone = 0,
        ratBasic = 1,
        ratToken = 2,
        ratDorlevelRest = 3,
        // Sonraki sürümlerin adları
        BasicAuthentication = ratBasic,
        BearerToken = ratToken,
        DorlevelToken = ratDorlevelRest,
    }
}
