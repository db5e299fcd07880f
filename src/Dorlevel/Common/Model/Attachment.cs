using Dapper.Contrib.Extensions;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;

namespace Dorlevel.Common.Model
{
    [Table("TBLNOTIFYATTACHMENT")]
    public class AttachmentModel:  BaseModel ,IAttachmentModel
    {
        [Key]
        public override int ID { get; set; }
        public int NOTIFICATIONID { get; set; }
        public byte[] DATA { get; set; }
        /// <summary>
        /// Write(false) keeps Base64Data out of Dapper.Contrib inserts and updates. Only the DATA
        /// bytes are stored.
        /// </summary>
        [Write(false)]
        public string Base64Data { get; set; }
        public string DESCRIPTION { get; set; }
        public string FILETYPE { get; set; }
        public AttachmentType TYPE { get; set; }

    }
}
