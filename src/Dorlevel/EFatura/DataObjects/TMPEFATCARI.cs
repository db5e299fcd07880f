using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// Each property reads and writes its value through a string key, so the getter and setter of a
    /// property must use the same key.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class TMPEFATCARI : TBLBASE
    {
        /// <summary>
        /// The class is visible to COM, but each property hides itself from COM clients.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string IDENTIFIER
        {
            get { return (string)GetPropertyValue("IDENTIFIER"); }
            set { SetPropertyValue("IDENTIFIER", value); }
        }

        [ComVisible(false)]
        [TableType]
        public string ALIAS
        {
            get { return (string)GetPropertyValue("ALIAS"); }
            set { SetPropertyValue("ALIAS", value); }
        }

        [ComVisible(false)]
        [TableType]
        public string TITLE
        {
            get { return (string)GetPropertyValue("TITLE"); }
            set { SetPropertyValue("TITLE", value); }
        }

        [ComVisible(false)]
        [TableType]
        public string EFATTYPE
        {
            get { return (string)GetPropertyValue("EFATTYPE"); }
            set { SetPropertyValue("EFATTYPE", value); }
        }

        [ComVisible(false)]
        [TableType]
        public DateTime? TARIH
        {
            get { return (DateTime?)GetPropertyValue("TARIH"); }
            set { SetPropertyValue("TARIH", value); }
        }

        [ComVisible(false)]
        [TableType]
        public byte? PROFILEID
        {
            // Unboxing to byte? succeeds only on null or a boxed byte, so a stored int throws
            // InvalidCastException.
            get { return (byte?)GetPropertyValue("PROFILEID"); }
            set { SetPropertyValue("PROFILEID", value); }
        }

        [ComVisible(false)]
        [TableType]
        public string AKTIF
        {
            get { return (string)GetPropertyValue("AKTIF"); }
            set { SetPropertyValue("AKTIF", value); }
        }
    }
}
