/*
 * Holds one row's columns in the base class's property store, with no fields of its own: each
 * property reads and writes its value by column name through GetPropertyValue and
 * SetPropertyValue. Getters of non-nullable value types turn a missing value into zero or the
 * default DateTime, while nullable getters return null. ConvertXmlBytesToXmlVeri yields the XML
 * text: it prefers XMLVERI and otherwise unzips XMLBYTES and parses the first entry.
 */
using System;
using Dorlevel.EFatura.DataObjects;
using System.IO;
using Ionic.Zip;
using System.Xml;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    [ComVisible(true)]
    public class TBLEMUSTAHSIL : TBLBASE
    {
        /// <summary>
        /// String getters cast the stored object directly, so a missing value comes back as null
        /// and a stored non-string throws InvalidCastException.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public string CARI_KODU
        {
            get { return (string)GetPropertyValue("CARI_KODU"); }
            set { SetPropertyValue("CARI_KODU", value); }
        }

        /// <summary>
        /// Uses Convert.ToByte instead of an unboxing cast, so a stored value of any numeric type
        /// from 0 to 255 is accepted. A missing value reads as 0, and a value outside that range
        /// throws OverflowException.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public byte DURUM
        {
            get { return (GetPropertyValue("DURUM") == null ? (byte)0 : Convert.ToByte(GetPropertyValue("DURUM"))); }
            set { SetPropertyValue("DURUM", value); }
        }
        /// <summary>
        /// A missing value reads as null, not a default date; the cast unboxes, so the stored
        /// object has to be a DateTime.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public DateTime? DUZELTMETARIHI
        {
            get { return GetPropertyValue("DUZELTMETARIHI") != null ? (DateTime?)GetPropertyValue("DUZELTMETARIHI") : new DateTime?(); }
            set { SetPropertyValue("DUZELTMETARIHI", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string DUZELTMEYAPANKUL
        {
            get { return (string)GetPropertyValue("DUZELTMEYAPANKUL"); }
            set { SetPropertyValue("DUZELTMEYAPANKUL", value); }
        }

        /// <summary>
        /// The (int?) cast unboxes, so a stored long or short throws InvalidCastException here,
        /// unlike the Convert-based byte and short getters.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public int? EARSIVID
        {
            get { return GetPropertyValue("EARSIVID") != null ? (int?)GetPropertyValue("EARSIVID") : new int?(); }
            set { SetPropertyValue("EARSIVID", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string FATIRS_NO
        {
            get { return (string)GetPropertyValue("FATIRS_NO"); }
            set { SetPropertyValue("FATIRS_NO", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string FTIRSIP
        {
            get { return (string)GetPropertyValue("FTIRSIP"); }
            set { SetPropertyValue("FTIRSIP", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string GIB_FATIRS_NO
        {
            get { return (string)GetPropertyValue("GIB_FATIRS_NO"); }
            set { SetPropertyValue("GIB_FATIRS_NO", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public DateTime? GUNCELLEMETARIHI
        {
            get { return GetPropertyValue("GUNCELLEMETARIHI") != null ? (DateTime?)GetPropertyValue("GUNCELLEMETARIHI") : new DateTime?(); }
            set { SetPropertyValue("GUNCELLEMETARIHI", value); }
        }
        /// <summary>
        /// Reads 0 when nothing is stored, so an unset key cannot be told apart from a stored 0
        /// through this getter.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public int INCKEYNO
        {
            get { return (GetPropertyValue("INCKEYNO") == null ? 0 : (int)GetPropertyValue("INCKEYNO")); }
            set { SetPropertyValue("INCKEYNO", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public DateTime? KAYITTARIHI
        {
            get { return GetPropertyValue("KAYITTARIHI") != null ? (DateTime?)GetPropertyValue("KAYITTARIHI") : new DateTime?(); }
            set { SetPropertyValue("KAYITTARIHI", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string KAYITYAPANKUL
        {
            get { return (string)GetPropertyValue("KAYITYAPANKUL"); }
            set { SetPropertyValue("KAYITYAPANKUL", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public int? RESPONSECODE
        {
            get { return GetPropertyValue("RESPONSECODE") != null ? (int?)GetPropertyValue("RESPONSECODE") : new int?(); }
            set { SetPropertyValue("RESPONSECODE", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string RESPONSEDESC
        {
            get { return (string)GetPropertyValue("RESPONSEDESC"); }
            set { SetPropertyValue("RESPONSEDESC", value); }
        }
        /// <summary>
        /// Like DURUM, converts any numeric stored value through Convert.ToInt16 and reads a
        /// missing one as 0.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public short SUBE_KODU
        {
            get { return (GetPropertyValue("SUBE_KODU") == null ? (short)0 : Convert.ToInt16(GetPropertyValue("SUBE_KODU"))); }
            set { SetPropertyValue("SUBE_KODU", value); }
        }
        /// <summary>
        /// Non-nullable, so a missing value reads as DateTime.MinValue rather than null.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public DateTime TARIH
        {
            get { return (GetPropertyValue("TARIH") != null ? (DateTime)GetPropertyValue("TARIH") : new DateTime()); }
            set { SetPropertyValue("TARIH", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public byte TIP
        {
            get { return (GetPropertyValue("TIP") == null ? (byte)0 : Convert.ToByte(GetPropertyValue("TIP"))); }
            set { SetPropertyValue("TIP", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string UUID
        {
            get { return (string)GetPropertyValue("UUID"); }
            set { SetPropertyValue("UUID", value); }
        }
        /// <summary>
        /// Holds a zip archive whose first entry is the XML document; ConvertXmlBytesToXmlVeri
        /// reads it only when XMLVERI is blank.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public byte[] XMLBYTES
        {
            get { return (byte[])GetPropertyValue("XMLBYTES"); }
            set { SetPropertyValue("XMLBYTES", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string YEDEK1
        {
            get { return (string)GetPropertyValue("YEDEK1"); }
            set { SetPropertyValue("YEDEK1", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string YEDEK10
        {
            get { return (string)GetPropertyValue("YEDEK10"); }
            set { SetPropertyValue("YEDEK10", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string YEDEK11
        {
            get { return (string)GetPropertyValue("YEDEK11"); }
            set { SetPropertyValue("YEDEK11", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string YEDEK12
        {
            get { return (string)GetPropertyValue("YEDEK12"); }
            set { SetPropertyValue("YEDEK12", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string YEDEK2
        {
            get { return (string)GetPropertyValue("YEDEK2"); }
            set { SetPropertyValue("YEDEK2", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public int? YEDEK3
        {
            get { return GetPropertyValue("YEDEK3") != null ? (int?)GetPropertyValue("YEDEK3") : new int?(); }
            set { SetPropertyValue("YEDEK3", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public int? YEDEK4
        {
            get { return GetPropertyValue("YEDEK4") != null ? (int?)GetPropertyValue("YEDEK4") : new int?(); }
            set { SetPropertyValue("YEDEK4", value); }
        }
        /// <summary>
        /// The (float?) cast needs a boxed Single; a stored double throws InvalidCastException.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public float? YEDEK5
        {
            get { return GetPropertyValue("YEDEK5") != null ? (float?)GetPropertyValue("YEDEK5") : new float?(); }
            set { SetPropertyValue("YEDEK5", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public float? YEDEK6
        {
            get { return GetPropertyValue("YEDEK6") != null ? (float?)GetPropertyValue("YEDEK6") : new float?(); }
            set { SetPropertyValue("YEDEK6", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public DateTime? YEDEK7
        {
            get { return GetPropertyValue("YEDEK7") != null ? (DateTime?)GetPropertyValue("YEDEK7") : new DateTime?(); }
            set { SetPropertyValue("YEDEK7", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public DateTime? YEDEK8
        {
            get { return GetPropertyValue("YEDEK8") != null ? (DateTime?)GetPropertyValue("YEDEK8") : new DateTime?(); }
            set { SetPropertyValue("YEDEK8", value); }
        }
        [ComVisible(false)]
        [TableType()]
        public string YEDEK9
        {
            get { return (string)GetPropertyValue("YEDEK9"); }
            set { SetPropertyValue("YEDEK9", value); }
        }
        /// <summary>
        /// Unlike the properties above, it has no TableType attribute. ConvertXmlBytesToXmlVeri
        /// returns it directly whenever it holds non-blank text.
        /// </summary>
        [ComVisible(false)]
        public string XMLVERI
        {
            get { return (string)GetPropertyValue("XMLVERI"); }
            set { SetPropertyValue("XMLVERI", value); }
        }
        [ComVisible(false)]
        public int? VALIDATE
        {
            get { return GetPropertyValue("VALIDATE") != null ? (int?)GetPropertyValue("VALIDATE") : new int?(); }
            set { SetPropertyValue("VALIDATE", value); }
        }
        [ComVisible(false)]
        public string ConvertXmlBytesToXmlVeri()
        {
            // Whitespace-only text counts as empty and falls through to the zipped bytes. The
            // unzipped result is returned but never stored back into XMLVERI.
            if (!string.IsNullOrEmpty(this.XMLVERI) && !string.IsNullOrEmpty(this.XMLVERI.Trim()))
                return this.XMLVERI;

            // With neither text nor bytes, the result is an empty string, not null.
            if (this.XMLBYTES == null)
                return string.Empty;

            byte[] zipbyte;
            using (MemoryStream ms = new MemoryStream(this.XMLBYTES))
            {
                using (MemoryStream outstream = new MemoryStream())
                {
                    // ZipFile.Read parses the archive from memory. First() takes the first entry
                    // and throws InvalidOperationException if there are none; any later entries
                    // are ignored.
                    using (ZipFile zip = ZipFile.Read(ms))
                    {
                        zip.First().Extract(outstream);
                        // ToArray copies the whole extracted stream whatever its position, so no
                        // rewind is needed after Extract.
                        zipbyte = outstream.ToArray();
                    }
                }
            }

            string xml = string.Empty;
            using (var ms = new MemoryStream(zipbyte))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the XML are not
                // fetched.
                doc.XmlResolver = null;
                // Keeps the original whitespace so OuterXml reproduces the document's layout
                // instead of a normalised one. Load picks the encoding from the byte order mark or
                // the XML declaration.
                doc.PreserveWhitespace = true;
                doc.Load(ms);
                // OuterXml returns the whole document as a string, including any XML declaration;
                // malformed XML throws XmlException from Load before this line.
                xml = doc.OuterXml;
            }
            return xml;
        }
    }
}
