using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Doküman depolama şekli
    /// </summary>
    public enum DocStorageTypeEnum
    {
        [NDisplayName(LangCommon.WINDOWS)]
        [NDBValue((byte)0)]
        Windows = 0,

        [NDisplayName(LangCommon.NETWORK)]
        [NDBValue((byte)1)]
        Network = 1,

        [NDisplayName(LangCommon.PRIVATE_SERVER)]
        [NDBValue((byte)2)]
        GoogleDocs = 2,

        [NDisplayName(LangCommon.WINDOWS)]
        [NDBValue((byte)3)]
        Database = 3,

        // a database column kept as a stream (SQL Server FILESTREAM); the content is kept in the database like Database
        [NDisplayName(LangCommon.WINDOWS)]
        [NDBValue((byte)4)]
        SqlServerWithStream = 4,

        // the names other files give the same storages: a file on the server's disk, a WebDAV server reached by URL, the database
        [NDisplayName(LangCommon.WINDOWS)]
        [NDBValue((byte)0)]
        LOCALDISK = Windows,

        [NDisplayName(LangCommon.PRIVATE_SERVER)]
        [NDBValue((byte)2)]
        URL = GoogleDocs,

        [NDisplayName(LangCommon.WINDOWS)]
        [NDBValue((byte)3)]
        DataBase = Database,
    }
}
