using System;
using System.Linq;
using System.Text;
using Ionic.Zip;
using System.IO;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// The type itself is COM-visible, but every member shown is marked ComVisible(false). COM
    /// clients therefore see none of these members.
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATZARF :TBLBASE
    {
        #region Attributes

        [ComVisible(false)]
        [TableType()]
        public string ACIKLAMA
        {
            get
            {
                object obj = this.GetPropertyValue("ACIKLAMA");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("ACIKLAMA", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_KODU
        {
            get
            {
                object obj = this.GetPropertyValue("CARI_KODU");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("CARI_KODU", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Int16 DURUM
        {
            get
            {
                object obj = this.GetPropertyValue("DURUM");
                // An unset column reads as 0, so unset and a stored 0 cannot be told apart. The
                // same holds for INCKEYNO and SUBE_KODU.
                return ((obj == null)
                            ? ((Int16)(0))
                            : ((Int16)(obj)));
            }
            set
            {
                this.SetPropertyValue("DURUM", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<System.DateTime> DUZELTMETARIHI
        {
            get
            {
                object obj = this.GetPropertyValue("DUZELTMETARIHI");
                return ((obj == null)
                            ? ((Nullable<System.DateTime>)(null))
                            : ((Nullable<System.DateTime>)(obj)));
            }
            set
            {
                this.SetPropertyValue("DUZELTMETARIHI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string DUZELTMEYAPANKUL
        {
            get
            {
                object obj = this.GetPropertyValue("DUZELTMEYAPANKUL");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("DUZELTMEYAPANKUL", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<System.DateTime> GUNCELLEMETARIHI
        {
            get
            {
                object obj = this.GetPropertyValue("GUNCELLEMETARIHI");
                return ((obj == null)
                            ? ((Nullable<System.DateTime>)(null))
                            : ((Nullable<System.DateTime>)(obj)));
            }
            set
            {
                this.SetPropertyValue("GUNCELLEMETARIHI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public int INCKEYNO
        {
            get
            {
                object obj = this.GetPropertyValue("INCKEYNO");
                return ((obj == null)
                            ? ((int)(0))
                            : ((int)(obj)));
            }
            set
            {
                this.SetPropertyValue("INCKEYNO", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<System.DateTime> KAYITTARIHI
        {
            get
            {
                object obj = this.GetPropertyValue("KAYITTARIHI");
                return ((obj == null)
                            ? ((Nullable<System.DateTime>)(null))
                            : ((Nullable<System.DateTime>)(obj)));
            }
            set
            {
                this.SetPropertyValue("KAYITTARIHI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string KAYITYAPANKUL
        {
            get
            {
                object obj = this.GetPropertyValue("KAYITYAPANKUL");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("KAYITYAPANKUL", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<byte> PROFILEID
        {
            get
            {
                object obj = this.GetPropertyValue("PROFILEID");
                return ((obj == null)
                            ? ((Nullable<byte>)(null))
                            : ((Nullable<byte>)(obj)));
            }
            set
            {
                this.SetPropertyValue("PROFILEID", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Int16 SUBE_KODU
        {
            get
            {
                object obj = this.GetPropertyValue("SUBE_KODU");
                return ((obj == null)
                            ? ((Int16)(0))
                            : ((Int16)(obj)));
            }
            set
            {
                this.SetPropertyValue("SUBE_KODU", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public System.DateTime TARIH
        {
            get
            {
                object obj = this.GetPropertyValue("TARIH");
                // An unset column reads as default(DateTime), which is 0001-01-01 00:00. It does
                // not read as null.
                return ((obj == null)
                            ? ((System.DateTime)(default(System.DateTime)))
                            : ((System.DateTime)(obj)));
            }
            set
            {
                this.SetPropertyValue("TARIH", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public byte TIP
        {
            get
            {
                object obj = this.GetPropertyValue("TIP");
                // Convert.ToByte accepts any numeric boxed type, such as int or short, unlike the
                // plain casts elsewhere. A value outside 0..255 throws OverflowException.
                return ((obj == null)
                            ? ((byte)(0))
                            : Convert.ToByte(obj));
            }
            set
            {
                this.SetPropertyValue("TIP", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string XMLVERI
        {
            get
            {
                object obj = this.GetPropertyValue("XMLVERI");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("XMLVERI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK1
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK1");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK1", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK10
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK10");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK10", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK2
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK2");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK2", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<int> YEDEK3
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK3");
                return ((obj == null)
                            ? ((Nullable<int>)(null))
                            : ((Nullable<int>)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK3", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<int> YEDEK4
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK4");
                return ((obj == null)
                            ? ((Nullable<int>)(null))
                            : ((Nullable<int>)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK4", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<float> YEDEK5
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK5");
                return ((obj == null)
                            ? ((Nullable<float>)(null))
                            : ((Nullable<float>)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK5", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<float> YEDEK6
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK6");
                return ((obj == null)
                            ? ((Nullable<float>)(null))
                            : ((Nullable<float>)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK6", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<System.DateTime> YEDEK7
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK7");
                return ((obj == null)
                            ? ((Nullable<System.DateTime>)(null))
                            : ((Nullable<System.DateTime>)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK7", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<System.DateTime> YEDEK8
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK8");
                return ((obj == null)
                            ? ((Nullable<System.DateTime>)(null))
                            : ((Nullable<System.DateTime>)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK8", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK9
        {
            get
            {
                object obj = this.GetPropertyValue("YEDEK9");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("YEDEK9", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string ZARFID
        {
            get
            {
                object obj = this.GetPropertyValue("ZARFID");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("ZARFID", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public byte ZARFTIP
        {
            get
            {
                object obj = this.GetPropertyValue("ZARFTIP");
                // Converted the same way as TIP: any numeric type is accepted, and values above
                // 255 or below 0 throw.
                return ((obj == null)
                            ? ((byte)(0))
                            : Convert.ToByte(obj));
            }
            set
            {
                this.SetPropertyValue("ZARFTIP", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public byte[] XSLTVERI
        {
            get
            {
                object obj = this.GetPropertyValue("XSLTVERI");
                // There is no null branch because casting a null object to byte[] yields null. A
                // non-array value throws InvalidCastException.
                return ((byte[])(obj));
            }
            set
            {
                this.SetPropertyValue("XSLTVERI", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public byte[] XMLBYTES
        {
            get
            {
                object obj = this.GetPropertyValue("XMLBYTES");
                return ((byte[])(obj));
            }
            set
            {
                this.SetPropertyValue("XMLBYTES", value);
            }
        }


        [ComVisible(false)]
        [TableType()]
        public string FTIRSIP
        {
            get
            {
                object obj = this.GetPropertyValue("FTIRSIP");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("FTIRSIP", value);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns the XML text. XMLVERI wins when it holds any non-whitespace character. If it is
        /// null, empty or whitespace only and XMLBYTES is null, the result is String.Empty.
        /// Otherwise XMLBYTES must be a zip archive, and its first entry is decoded as UTF-8.
        /// </summary>
        [ComVisible(false)]
        public string ConvertXmlBytesToXmlVeri()
        {
            //Eðer xml karakter string olarak veritabanýnda kayýtlý ise direk geri dön. Buradan okunmasýnýn sebebi; karakterlerin sorunsuz okunmasý
            if (!String.IsNullOrEmpty(this.XMLVERI) && !String.IsNullOrEmpty(this.XMLVERI.Trim()))
                return this.XMLVERI.ToString();
            else if(this.XMLBYTES == null)
                return String.Empty;

            byte[] data = null;
            using (MemoryStream ms = new MemoryStream(this.XMLBYTES))
            using (MemoryStream outputStream = new MemoryStream())
            using (ZipFile z = ZipFile.Read(ms))
            {
                // Only the first entry is read, and any others are ignored. An archive with no
                // entries makes First throw InvalidOperationException. Bytes that are not a valid
                // zip throw from ZipFile.Read.
                ZipEntry ze = (from entry in z
                               select entry).First<ZipEntry>();
                ze.Extract(outputStream);

                // The extracted bytes are copied out here, inside the using block, while the
                // output stream is still open.
                data = outputStream.ToArray();
            }

            //Byte[] daki xml verisini okuyup xml olarak Xmle yaz.
            string xmlVeri = Encoding.UTF8.GetString(data);

            //Eðer xml verisinden önce character preamble varsa bunu kaldýr.
            string encodingAsString = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
            // Encoding.GetString keeps a leading byte order mark. The three preamble bytes decode
            // to the single character U+FEFF, so the removal below takes out exactly 1 character.
            // Ordinal comparison is needed because culture-aware StartsWith ignores U+FEFF. It
            // would then match every string and strip a real first character.
            if (!String.IsNullOrEmpty(xmlVeri) && xmlVeri.StartsWith(encodingAsString, StringComparison.Ordinal))
            {
                xmlVeri = xmlVeri.Remove(0, encodingAsString.Length);
            }
            // If the decoded text was empty, it is returned as an empty string.
            return xmlVeri;
        }

        #endregion
    }
}
