namespace Dorlevel.HR.Business.LFlow
{
    /// <summary>
    /// The LFlow REST client that IdentityProviderServiceClient is given (RestAdapter.LFLow.LFlowClient).
    /// </summary>
    public interface ILFlowClient
    {
    }
}
