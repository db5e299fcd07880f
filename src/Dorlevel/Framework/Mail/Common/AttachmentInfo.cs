namespace Dorlevel.Framework.Mail.Common
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using Utils.Extensions;

    [Serializable]
    [DataContract(Name = "attachment", Namespace = "http://schemas.vendor.example/Common")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AttachmentInfo
    {
        private string _fileName;
        
        public AttachmentInfo()
        { }

        /// <summary>
        /// Reads the whole file at once; File.ReadAllBytes throws if the path is missing or
        /// unreadable.
        /// </summary>
        public AttachmentInfo(string fileName)
        {
            FileName = fileName;
            SetAttachmentContent(fileName);
        }

        /// <summary>
        /// With loadContent false, Name and Content stay unset until LoadContent is called.
        /// </summary>
        public AttachmentInfo(string fileName, bool loadContent)
        {
            FileName = fileName;
            if (loadContent)
            {
                SetAttachmentContent(fileName);
            }
        }
        /// <summary>
        /// Name is set before the content is loaded so the given name is kept instead of being
        /// taken from the path.
        /// </summary>
        public AttachmentInfo(string name, string fileName)
        {
            Name = name;
            FileName = fileName;
            SetAttachmentContent(fileName);
        }

        public AttachmentInfo(string name, byte[] content)
        {
            Name = name;
            Content = content;
        }

        private void SetAttachmentContent(string fileName)
        {
            // Name comes from the path only when not yet assigned, e.g. "C:\docs\a.pdf" gives
            // "a.pdf".
            if (Name.NotAssigned())
            {
                Name = Path.GetFileName(fileName);
            }
            Content = File.ReadAllBytes(fileName);
        }

        private string _name;

        [DataMember(Name = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private byte[] _content;

        [DataMember(Name = "content")]
        public byte[] Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private bool _isInline;

        [DataMember(Name = "isInline")]
        public bool IsInline
        {
            get { return _isInline; }
            set { _isInline = value; }
        }

        private string _inlineContentId;

        [DataMember(Name = "inlineContentId")]
        public string InlineContentId
        {
            get { return _inlineContentId; }
            set { _inlineContentId = value; }
        }

        /// <summary>
        /// Needs FileName set first; any earlier Name is kept and Content is re-read.
        /// </summary>
        public void LoadContent()
        {
            if (FileName.NotAssigned())
                throw new Exception("FileName not assigned");

            SetAttachmentContent(FileName);
        }

        /// <summary>
        /// Excluded from the contract, so a deserialized instance carries only Name, Content and
        /// the inline fields.
        /// </summary>
        [IgnoreDataMember]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }
    }
}
