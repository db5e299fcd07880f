namespace Dorlevel.Framework.Utils.Compression
{
    public interface INCompression
    {
        byte [] Decompress(byte [] dataForDecompress);
        byte [] Compress(byte [] dataForCompress);
    }
}
