using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Dorlevel.Printing.Render
{
  public static class BitmapExtensions
  {
    public static void SaveJPG100(this Bitmap bmp, string filename)
    {
      EncoderParameters encoderParams = new EncoderParameters(1);
      // 100 is the top of the JPEG quality scale.
      encoderParams.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
      bmp.Save(filename, GetEncoder(ImageFormat.Jpeg), encoderParams);
    }

    public static void SaveJPG100(this Bitmap bmp, Stream stream)
    {
      EncoderParameters encoderParams = new EncoderParameters(1);
      encoderParams.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
      bmp.Save(stream, GetEncoder(ImageFormat.Jpeg), encoderParams);
    }

    /// <summary>
    /// Matches codecs by format GUID. Returns null when none matches.
    /// </summary>
    public static ImageCodecInfo GetEncoder(ImageFormat format)
    {
      foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
      {
        if (codec.FormatID == format.Guid)
          return codec;
      }
      return null;
    }
  }
}
