namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Groups storage settings with WindowsCode, TableTypeId and a user id, the same keys
    /// NDocumentEntity carries for a document.
    /// </summary>
    public class DocumentInfo
    {
        private StorageInfo _StorageInfo;
        private string _WindowsCode;
        private int _TableTypeId;
        private int _UserId;

        public StorageInfo StorageInfo
        {
            get { return _StorageInfo; }
            set { _StorageInfo = value; }
        }

        public string WindowsCode
        {
            get { return _WindowsCode; }
            set { _WindowsCode = value; }
        }

        public int TableTypeId
        {
            get { return _TableTypeId; }
            set { _TableTypeId = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
    }
}
