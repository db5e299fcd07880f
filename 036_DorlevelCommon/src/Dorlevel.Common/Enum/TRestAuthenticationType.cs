namespace Dorlevel.Common.Enum
{
    public enum TRestAuthenticationType
    {
        ratNone = 0,
        ratBasic = 1,
        ratToken = 2,
        ratDorlevelRest = 3,
    }
}
