// Stand-in for the NetBasimX COM type library (the ERP's design print engine, not published and not installable here): plain stand-in: creating NetBasim fails as an unregistered COM class does.
using System.Runtime.InteropServices;

namespace NetBasimX
{
    public enum PaketType
    {
        Personel
    }

    public class NetBasim
    {
        public NetBasim()
        {
            throw new COMException("NetBasimX.NetBasim: the ERP print engine (COM server) is not registered on this machine.", unchecked((int)0x80040154));
        }

        public PaketType Paket { get; set; }

        public void init(object core)
        {
        }

        /// <summary>Prints the design to a PDF file and returns its path.</summary>
        public string PdfBasimYap(int dizaynId, string kosul, string kullaniciProfili)
        {
            throw new COMException("NetBasimX.NetBasim: the ERP print engine is not available.", unchecked((int)0x80040154));
        }

        public void freeObject()
        {
        }
    }
}
