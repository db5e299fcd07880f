using System;
using System.Text;
using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    [TableName("DORRANOR_SETTINGS")]
    public class DORRANORSettings : IEntity
    {
        /// <summary>
        /// The key column is LOGICALREF, not ID.
        /// </summary>
        [FieldName("LOGICALREF")]
        public int Id { get; set; }

        [FieldName("SMTPSERVER")]
        public string SmtpServer { get; set; }

        [FieldName("SMTPSERVERPORT")]
        public int SmtpPort { get; set; }

        [FieldName("SMTPSENDER")]
        public string SmtpSender { get; set; }

        [FieldName("SMTPUSERNAME")]
        public string SmtpUsername { get; set; }

        /// <summary>
        /// Holds the Base64 text as stored in the column.
        /// </summary>
        [FieldName("SMTPPASSWORD")]
        public string SmtpPasswordEncrypted { get; set; }
        
        /// <summary>
        /// Decoded from Base64 to ASCII on every read. A null or malformed stored value makes the
        /// read throw. Excluded from persistence.
        /// </summary>
        [IgnoreField]
        public string SmtpPassword => Encoding.ASCII.GetString(Convert.FromBase64String(SmtpPasswordEncrypted));
        
        [FieldName("SMTPSSL")]
        public bool SmtpSsl { get; set; }

        [FieldName("ERPUSR")]
        public string ErpUser { get; set; }

        [FieldName("ERPPWD")]
        public string ErpPassword { get; set; }

        [FieldName("ERPCOMPANIES")]
        public string ErpCompanies { get; set; }
    }
}
