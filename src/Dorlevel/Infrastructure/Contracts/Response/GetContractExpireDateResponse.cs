namespace Dorlevel.Infrastructure.Contracts.Response
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [DataContract(Name = "getContractExpireDateResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetContractExpireDateResponse : BaseResponse
    {
        /// <summary>
        /// No Name is given, so this element is "ContractExpireDate", unlike the camelCase names on
        /// BaseResponse.
        /// </summary>
        [DataMember()]
        public string ContractExpireDate { get; set; }
    }
}
