using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Dorlevel.Framework.Diagnostics.Tracing
{
    /// <summary>
    /// İzleme detay seviyesi: seçilen seviye ve altındakiler yazılır
    /// </summary>
    public enum NTraceLevel
    {
        Off = 0,
        Fatal = 1,
        Error = 2,
        Warning = 3,
        Info = 4,
        Verbose = 5,
        Services = 6
    }

    /// <summary>
    /// Trace dinleyicilerine (listener) giden mesaj paketi
    /// </summary>
    [ComVisible(false)]
    public class NTraceMsgPack
    {
        public NTraceLevel Level;
        public String Message;
        public Exception Ex;
        public DateTime Time = DateTime.Now;
        public Int32 ThreadId = Thread.CurrentThread.ManagedThreadId;

        public virtual string GetCategoryString()
        {
            return string.Empty;
        }

        public override string ToString()
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] ({2}) {3}", Time, Level, ThreadId, Message);
        }
    }

    /// <summary>
    /// Mesaj paketlerini verilen akışa yazan dinleyici (listener)
    /// </summary>
    [ComVisible(false)]
    public class NTraceCustomWriter<TMsgPack> : TextWriterTraceListener where TMsgPack : NTraceMsgPack, new()
    {
        public NTraceCustomWriter(Stream stream)
            : base(stream)
        {
        }

        public NTraceCustomWriter(TextWriter writer)
            : base(writer)
        {
        }

        /// <summary>
        /// Alttaki akışın yeniden oluşturulması gerekiyor mu? (dosya boyutu aşıldı vb.)
        /// </summary>
        public virtual bool RequiresRecreate()
        {
            return false;
        }

        public override void WriteLine(object o)
        {
            var pack = o as NTraceMsgPack;
            if (pack == null)
            {
                base.WriteLine(o);
                return;
            }

            NTraceUtils.NTraceWriteLine((m, c) => base.WriteLine(m, c), m => base.WriteLine(m), pack);
        }
    }
}

namespace Dorlevel.Framework.Diagnostics.Tracing
{
    /// <summary>
    /// Mesaj paketlerini konsola (standart çıkış) yazan dinleyici
    /// </summary>
    [ComVisible(false)]
    public class NTraceConsoleWriter<TMsgPack> : NTraceCustomWriter<TMsgPack> where TMsgPack : NTraceMsgPack, new()
    {
        public NTraceConsoleWriter()
            : base(Console.Out)
        {
        }
    }
}
