namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    using Dorlevel.Framework.SsoService.SsoContracts.Enums;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// ResultCode travels as the enum member name, so renaming a ResultCodes member breaks clients
    /// that still send the old name.
    /// </summary>
    [DataContract()]
    [ComVisible(false)]
    public class ValidationResultDTO
    {
        /// <summary>
        /// Sonuk kod
        /// </summary>
        [DataMember()]
        public Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes ResultCode { get; set; }

        /// <summary>
        /// Mesaji dödürür
        /// </summary>
        [DataMember()]
        public string Message { get; set; }
    }
}
