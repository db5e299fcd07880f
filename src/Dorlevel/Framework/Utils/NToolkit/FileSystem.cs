using System.IO;

namespace Dorlevel.Framework.Utils.NToolkit
{
    /// <summary>
    /// Dosya sistemi yardımcıları
    /// </summary>
    public static class FileSystem
    {
        /// <summary>
        /// Dizini siler (recursive: içindekilerle birlikte); dizin yoksa throwIfMissing ise hata verir, değilse bir şey yapmaz
        /// </summary>
        public static void DeleteDirectory(string path, bool recursive, bool throwIfMissing)
        {
            if (!Directory.Exists(path))
            {
                if (throwIfMissing)
                    throw new DirectoryNotFoundException(path);
                return;
            }

            Directory.Delete(path, recursive);
        }
    }
}
