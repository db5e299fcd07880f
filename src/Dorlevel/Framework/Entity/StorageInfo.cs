namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Storage type with network path, credentials and application name. NetworkPath is a field,
    /// not a property, so property reflection does not see it.
    /// </summary>
    public class StorageInfo
    {
        public string NetworkPath;

        private DocStorageTypeEnum _StorageType;
        private string _UserName;
        private string _Password;
        private string _ApplicationName;

        public DocStorageTypeEnum StorageType
        {
            get { return _StorageType; }
            set { _StorageType = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public string ApplicationName
        {
            get { return _ApplicationName; }
            set { _ApplicationName = value; }
        }
    }
}
