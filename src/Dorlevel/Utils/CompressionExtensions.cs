using System.IO;
using System.IO.Compression;

namespace Dorlevel.Utils
{
    /// <summary>
    /// Bayt dizisini GZip ile sıkıştırır / açar (bildirimlerin ek nesne verisi, NotificationModel.EXTERNALOBJECTDATA)
    /// </summary>
    public static class CompressionExtensions
    {
        public static byte[] Compress(this byte[] data)
        {
            if (data == null)
                return null;

            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                    gzip.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        public static byte[] Decompress(this byte[] data)
        {
            if (data == null)
                return null;

            using (var input = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
