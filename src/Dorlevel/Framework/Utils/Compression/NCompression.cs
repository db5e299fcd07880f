using System.IO;
using System.IO.Compression;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Utils.Compression
{
    /// <summary>
    /// Sıkıştırma yöntemleri (rapor dosyası manifestleri, nxm dosyaları: Deflate)
    /// </summary>
    public static class NCompression
    {
        public static INCompression Deflate
        {
            get { return NSingleton<NDeflateCompression>.Instance(); }
        }
    }

    /// <summary>
    /// Deflate ile sıkıştırma / açma
    /// </summary>
    public class NDeflateCompression : INCompression
    {
        public byte[] Decompress(byte[] dataForDecompress)
        {
            if (dataForDecompress == null)
                return null;

            using (var input = new DeflateStream(new MemoryStream(dataForDecompress), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }

        public byte[] Compress(byte[] dataForCompress)
        {
            if (dataForCompress == null)
                return null;

            using (var output = new MemoryStream())
            {
                using (var deflate = new DeflateStream(output, CompressionMode.Compress))
                    deflate.Write(dataForCompress, 0, dataForCompress.Length);
                return output.ToArray();
            }
        }
    }
}
