using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.DTO.LFlow
{
    public class SecurityInfoDTO : ILFlowDTO
    {
        /// <summary>
        /// Upper-case member names become the serialized key names under default Newtonsoft
        /// settings, so renaming them changes the payload.
        /// </summary>
        public string SECURITYID { get; set; }
        public string SECURITYSECRET { get; set; }
        public string REDIRECTURI { get; set; }
        public string LOGOURI { get; set; }
        public string NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public bool ACTIVE { get; set; }
        public string EXTRADATA { get; set; }
    }
}
