namespace ValvaTia.Shared.Models.ErpRestModels.Dorlevel
{
    public class DorlevelAccessTokenRequest
    {
    }
}
