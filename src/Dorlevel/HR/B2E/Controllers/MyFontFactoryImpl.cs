namespace Dorlevel.HR.B2E.Controllers
{
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    public class MyFontFactoryImpl : FontFactoryImp
    {
        private readonly Font _defaultFont;

        public MyFontFactoryImpl()
        {
            // Identity-H maps text as Unicode glyphs.
            var baseFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\cour.ttf", "Identity-H", false);
            _defaultFont = new Font(baseFont, 8f);
        }

        public override Font GetFont(string fontname, string encoding, bool embedded, float size, int style,
            BaseColor color, bool cached)
        {
            // Every call returns the same 8-point font; the requested name, size, style and colour
            // are ignored.
            return _defaultFont;
        }
    }
}
