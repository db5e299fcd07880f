using System;

namespace Dorlevel.Framework.Mail.Common
{
    using System.Runtime.Serialization;
    [Serializable]
    [DataContract]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MailSettings : ICloneable
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor, so a deserialized instance missing
        /// these members gets false rather than true.
        /// </summary>
        public MailSettings()
        {
            AllowMessagesWithoutSubject = true;
            AllowMessagesWithoutText = true;
        }

        private string _server;
        [DataMember]
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        private int _port;
        [DataMember]
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        private bool _ssl;
        [DataMember]
        public bool SSL
        {
            get { return _ssl; }
            set { _ssl = value; }
        }

        private string _userName;
        [DataMember]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _password;
        [DataMember]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private bool _allowMessagesWithoutSubject;
        [DataMember]
        public bool AllowMessagesWithoutSubject
        {
            get { return _allowMessagesWithoutSubject; }
            set { _allowMessagesWithoutSubject = value; }
        }

        private bool _allowMessagesWithoutText;
        [DataMember]
        public bool AllowMessagesWithoutText
        {
            get { return _allowMessagesWithoutText; }
            set { _allowMessagesWithoutText = value; }
        }

        /// <summary>
        /// Shallow copy of the runtime type: strings are immutable, so the copy's values can be
        /// changed without touching the source.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }   
}
