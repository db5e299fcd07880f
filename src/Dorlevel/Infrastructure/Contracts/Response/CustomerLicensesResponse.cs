using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "customerLicensesResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class CustomerLicensesResponse : BaseResponse
    {
        /// <summary>
        /// The wire name "licenses" is fixed here, so the property can be renamed without changing
        /// the wire.
        /// </summary>
        [DataMember(Name = "licenses")]
        public CustomerLicenses Licenses { get; set; }

    }
}
