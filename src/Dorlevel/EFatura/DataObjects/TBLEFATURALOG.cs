using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// TBLEFATURALOG nesnesinin özellikleri
    /// </summary>
    [ComVisible(false)]
    public class TBLEFATURALOG
    {

        /// <summary>
        /// These are plain auto-properties that bypass the TBLBASE store. TARIH is nullable here.
        /// </summary>
        public int INCKEYNO
        {
            get; set;
        }

        public System.DateTime? TARIH
        {
            get; set;
        }

        public string INFOLOG
        {
            get; set;
        }

        public TBLEFATURALOG()
        {
        }
    }
}
