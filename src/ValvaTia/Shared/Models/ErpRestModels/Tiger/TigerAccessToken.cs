namespace ValvaTia.Shared.Models.ErpRestModels.Tiger
{
    public class TigerAccessToken
    {
    }
}
