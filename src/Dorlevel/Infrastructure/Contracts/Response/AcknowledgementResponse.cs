namespace Dorlevel.Infrastructure.Contracts.Response
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Adds no members. Only the base result fields travel, under this contract name.
    /// </summary>
    [DataContract(Name = "acknowledgementResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class AcknowledgementResponse : BaseResponse
    {
    }
}
