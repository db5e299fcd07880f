using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// TBLEFATURA nesnesinin özellikleri
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATURA : TBLBASE
    {

        /// <summary>
        /// Each value is kept in the base class store under the key string passed to
        /// GetPropertyValue and SetPropertyValue. The getter and setter must use the same key, and
        /// the compiler does not catch a misspelt one. The class is ComVisible, but every column
        /// property is marked ComVisible(false), so COM clients do not see these members.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public string CARI_KODU
        {
            get
            {
                object objValue = GetPropertyValue("CARI_KODU");
                // Null in the store comes back as null for reference and nullable types. The
                // non-nullable properties below map it to 0 or a default value instead.
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("CARI_KODU", value);
            }
        }

        /// <summary>
        /// Non-nullable byte. When unset it reads as 0, so callers cannot tell a value that was
        /// never set from a stored 0.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public byte DURUM
        {
            get
            {
                object objValue = GetPropertyValue("DURUM");
                if (objValue == null) return 0;
                // Unboxing needs the stored object to be exactly a boxed byte. A boxed int or
                // short throws InvalidCastException here instead of converting. The setter stores
                // a byte, so values written through it always read back.
                return ((byte)objValue);
            }
            set
            {
                SetPropertyValue("DURUM", value);
            }
        }

        /// <summary>
        /// Nullable, so an unset date stays null. TARIH is different: it falls back to
        /// DateTime.MinValue.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public System.DateTime? DUZELTMETARIHI
        {
            get
            {
                object objValue = GetPropertyValue("DUZELTMETARIHI");
                if (objValue == null) return null;
                return ((System.DateTime?)objValue);
            }
            set
            {
                SetPropertyValue("DUZELTMETARIHI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string DUZELTMEYAPANKUL
        {
            get
            {
                object objValue = GetPropertyValue("DUZELTMEYAPANKUL");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("DUZELTMEYAPANKUL", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string FATIRS_NO
        {
            get
            {
                object objValue = GetPropertyValue("FATIRS_NO");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("FATIRS_NO", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string FTIRSIP
        {
            get
            {
                object objValue = GetPropertyValue("FTIRSIP");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("FTIRSIP", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string GIB_FATIRS_NO
        {
            get
            {
                object objValue = GetPropertyValue("GIB_FATIRS_NO");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("GIB_FATIRS_NO", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public System.DateTime? GUNCELLEMETARIHI
        {
            get
            {
                object objValue = GetPropertyValue("GUNCELLEMETARIHI");
                if (objValue == null) return null;
                return ((System.DateTime?)objValue);
            }
            set
            {
                SetPropertyValue("GUNCELLEMETARIHI", value);
            }
        }

        /// <summary>
        /// An unset INCKEYNO reads as 0, the same as a stored 0.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public int INCKEYNO
        {
            get
            {
                object objValue = GetPropertyValue("INCKEYNO");
                if (objValue == null) return 0;
                // Needs a boxed int. A boxed long or short throws InvalidCastException.
                return ((int)objValue);
            }
            set
            {
                SetPropertyValue("INCKEYNO", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public System.DateTime? KAYITTARIHI
        {
            get
            {
                object objValue = GetPropertyValue("KAYITTARIHI");
                if (objValue == null) return null;
                return ((System.DateTime?)objValue);
            }
            set
            {
                SetPropertyValue("KAYITTARIHI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string KAYITYAPANKUL
        {
            get
            {
                object objValue = GetPropertyValue("KAYITYAPANKUL");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("KAYITYAPANKUL", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public int? RESPONSECODE
        {
            get
            {
                object objValue = GetPropertyValue("RESPONSECODE");
                if (objValue == null) return null;
                // Unboxing to int? accepts null or a boxed int. Any other boxed numeric type
                // throws InvalidCastException.
                return ((int?)objValue);
            }
            set
            {
                SetPropertyValue("RESPONSECODE", value);
            }
        }

        /// <summary>
        /// This is the only setter in the class that changes its input before storing it. The value
        /// reads back as what SafeSubstring(0, 200) returned, which may differ from what was
        /// assigned.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public string SENDERNAME
        {
            get
            {
                object objValue = GetPropertyValue("SENDERNAME");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                // The other string setters store their value unchanged. Keep this call if the
                // stored sender name must stay within the 200-character limit passed here.
                SetPropertyValue("SENDERNAME", value.SafeSubstring(0, 200));
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string SENDERVNO
        {
            get
            {
                object objValue = GetPropertyValue("SENDERVNO");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("SENDERVNO", value);
            }
        }

        /// <summary>
        /// Non-nullable short. An unset value reads as 0. Unboxing needs a boxed short, so a boxed
        /// int or byte throws InvalidCastException.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public short SUBE_KODU
        {
            get
            {
                object objValue = GetPropertyValue("SUBE_KODU");
                if (objValue == null) return 0;
                return ((short)objValue);
            }
            set
            {
                SetPropertyValue("SUBE_KODU", value);
            }
        }

        /// <summary>
        /// Non-nullable. An unset TARIH reads as default(DateTime), which is DateTime.MinValue, and
        /// not as null.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public System.DateTime TARIH
        {
            get
            {
                object objValue = GetPropertyValue("TARIH");
                if (objValue == null) return default(System.DateTime);
                return ((System.DateTime)objValue);
            }
            set
            {
                SetPropertyValue("TARIH", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string UUID
        {
            get
            {
                object objValue = GetPropertyValue("UUID");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("UUID", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string XMLVERI
        {
            get
            {
                object objValue = GetPropertyValue("XMLVERI");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("XMLVERI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YANITZARFID
        {
            get
            {
                object objValue = GetPropertyValue("YANITZARFID");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YANITZARFID", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK1
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK1");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK1", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK10
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK10");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK10", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK11
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK11");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK11", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK12
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK12");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK12", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK2
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK2");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK2", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public int? YEDEK3
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK3");
                if (objValue == null) return null;
                return ((int?)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK3", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public int? YEDEK4
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK4");
                if (objValue == null) return null;
                return ((int?)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK4", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public float? YEDEK5
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK5");
                if (objValue == null) return null;
                // Unboxing to float? needs null or a boxed float. A boxed double or decimal throws
                // InvalidCastException.
                return ((float?)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK5", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public float? YEDEK6
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK6");
                if (objValue == null) return null;
                return ((float?)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK6", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public System.DateTime? YEDEK7
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK7");
                if (objValue == null) return null;
                return ((System.DateTime?)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK7", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public System.DateTime? YEDEK8
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK8");
                if (objValue == null) return null;
                return ((System.DateTime?)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK8", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK9
        {
            get
            {
                object objValue = GetPropertyValue("YEDEK9");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YEDEK9", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string ZARFID
        {
            get
            {
                object objValue = GetPropertyValue("ZARFID");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("ZARFID", value);
            }
        }

        /// <summary>
        /// The class is ComVisible, and COM clients can only create instances of a class with a
        /// public parameterless constructor.
        /// </summary>
        public TBLEFATURA()
        {
        }
    }
}
