namespace Dorlevel.Framework.Mail.Clients
{
    using System;
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// The contract and member names below are what gets written when serialized; renaming them
    /// changes the stored format and stops older data from loading.
    /// </summary>
    [Serializable]
    [DataContract(Name = "exhangeSettings", Namespace = "http://schemas.vendor.example/Common")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExchangeSettings : MailSettings,ICloneable
    {        
        private ExchangeServerVersion _version;

        [DataMember(Name = "version")]
        public ExchangeServerVersion Version
        {
            get { return _version; }
            set { _version = value; }
        }

        private bool _saveCopyOfSentMails;

        [DataMember(Name = "saveCopyOfSentMails")]
        public bool SaveCopyOfSentMails
        {
            get { return _saveCopyOfSentMails; }
            set { _saveCopyOfSentMails = value; }
        }
    }
}
