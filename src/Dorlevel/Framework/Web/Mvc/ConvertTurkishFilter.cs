using System;
using System.IO;
using System.Text;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Response filter of the HR site's text filters (HTML decoding, Latin-1 to Turkish letters): it collects the
    /// page the action writes and, when the response is closed, writes the converted text to the response stream;
    /// a response that is not text (a file the action sends: a picture, Excel, PDF, ...) goes to the response as written.
    /// </summary>
    public class ConvertTurkishFilter : Stream
    {
        private readonly Stream _sink;
        private readonly Func<string, string> _convert;
        private readonly Encoding _encoding;
        private readonly MemoryStream _page = new MemoryStream();
        private readonly System.Web.HttpContext _context = System.Web.HttpContext.Current;
        private bool _closed;

        public ConvertTurkishFilter(Stream sink, Func<string, string> convert)
            : this(sink, convert, new UTF8Encoding(false))
        {
        }

        public ConvertTurkishFilter(Stream sink, Func<string, string> convert, Encoding encoding)
        {
            if (sink == null) throw new ArgumentNullException("sink");
            if (convert == null) throw new ArgumentNullException("convert");
            _sink = sink;
            _convert = convert;
            _encoding = encoding;
        }

        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return !_closed; } }
        public override long Length { get { return _page.Length; } }

        public override long Position
        {
            get { return _page.Position; }
            set { throw new NotSupportedException(); }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _page.Write(buffer, offset, count);
        }

        public override void Flush()
        {
        }

        public override void Close()
        {
            if (!_closed)
            {
                _closed = true;
                if (IsText())
                {
                    var text = _encoding.GetString(_page.GetBuffer(), 0, (int)_page.Length);
                    var converted = _encoding.GetBytes(_convert(text) ?? string.Empty);
                    // an empty answer writes nothing (Mono's response stream refuses a write of no bytes)
                    if (converted.Length > 0)
                        _sink.Write(converted, 0, converted.Length);
                }
                else
                {
                    // not text (a picture, a PDF, a file the action sends): sent as written
                    _sink.Write(_page.GetBuffer(), 0, (int)_page.Length);
                }
                _sink.Flush();
                _sink.Close();
            }
            base.Close();
        }

        private bool IsText()
        {
            var contentType = _context == null ? null : _context.Response.ContentType;
            if (string.IsNullOrEmpty(contentType))
            {
                return true;
            }
            contentType = contentType.Split(';')[0].Trim().ToLowerInvariant();
            return contentType.StartsWith("text/") || contentType == "application/json" || contentType == "application/javascript"
                || contentType == "application/x-javascript" || contentType == "application/xml" || contentType == "application/xhtml+xml";
        }

        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
