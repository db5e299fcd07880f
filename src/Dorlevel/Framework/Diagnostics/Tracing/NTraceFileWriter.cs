using System.IO;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Diagnostics.Tracing
{
	/// <summary>
    /// Will write message pack to file stream with given properties when dump operation is made
	/// </summary>
	/// <typeparam name="TMsgPack"></typeparam>
    [ComVisible(false)]
    public class NTraceFileWriter<TMsgPack> : NTraceCustomWriter<TMsgPack> where TMsgPack : NTraceMsgPack, new()
	{
        #region Constants

        /// <summary>
        /// File prefix value
        /// </summary>
        private const string FilePfx = "NTraceLog_";

        /// <summary>
        /// File extension value
        /// </summary>
        private const string FileExt = ".log";

        #endregion

        #region Variables

        private int fMaxFileSize;
        private string fFileName = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Opens the given file as the underlying stream
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="maxFileSize"></param>
        public NTraceFileWriter(string filename, int maxFileSize)
            : base(new FileStream(filename, FileMode.Append))
        {
            fFileName = filename;
            fMaxFileSize = maxFileSize;
        }

        public NTraceFileWriter(string filename)
            : this(filename, 0)
        {            
        }

        # endregion

        # region Functions

        protected virtual int GetChunkSize()
        {
            return (fMaxFileSize * 1024 * 1024);
        }

        #endregion

        #region NTraceCustomWriter interface methods

        /// <summary>
        /// Determines wether underlying file stream needs to be recreated or not
        /// </summary>
        /// <returns></returns>
        public override bool RequiresRecreate()
        {
            return (File.Exists(fFileName)) ? fMaxFileSize > 0 && !(new FileInfo(fFileName).Length < GetChunkSize()) : false;
        }
        
        #endregion
    }
}
