/*
 * Exposes one e-archive record as typed properties over the keyed value store it inherits from
 * TBLBASE. Every getter reads GetPropertyValue and every setter writes SetPropertyValue under a
 * key spelled exactly like the property, so the class keeps no fields of its own. Getters map a
 * missing value to null, an empty Nullable, zero or DateTime.MinValue, depending on the type. Most
 * stored values are cast or unboxed directly, while DURUM, TIP and SUBE_KODU go through Convert.
 * The class is COM-visible but every member is hidden from COM, and only XMLVERI and VALIDATE lack
 * [TableType].
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Ionic.Zip;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// EARSIV => 22
    /// </summary>
    [ComVisible(true)]
    public class TBLEARSIV : TBLBASE
    {
        /// <summary>
        /// CARI_KODU
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string CARI_KODU
        {
            get
            {
                object o = this.GetPropertyValue("CARI_KODU");
                // This is a direct cast, not a conversion, so a non-string value stored under this
                // key makes the getter throw InvalidCastException instead of returning text.
                return (o == null) ? null : (string)o;
            }
            set
            {
                // The value is stored unchanged with no length bound, unlike the response line
                // classes, whose setters pass some strings through SafeSubstring first.
                this.SetPropertyValue("CARI_KODU", value);
            }
        }
        /// <summary>
        /// DURUM
        ///Entegratör Fiş Durumu
        ///Master Ekranlarında gösterilmez. Nullable alan olarak geçiyor. Default 0’dır. Kullanılmıyor.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public byte DURUM
        {
            get
            {
                object o = this.GetPropertyValue("DURUM");
                // Convert.ToByte accepts any IConvertible stored value, so a boxed int 3 and the
                // string "3" both read back as 3. A value outside 0 to 255, such as 256, throws
                // OverflowException instead of wrapping.
                return ((o == null) ? (byte)0 : System.Convert.ToByte(o));
            }
            set
            {
                this.SetPropertyValue("DURUM", value);
            }
        }
        /// <summary>
        /// DUZELTMETARIHI
        ///En son güncellendiği tarih
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<System.DateTime> DUZELTMETARIHI
        {
            get
            {
                object o = this.GetPropertyValue("DUZELTMETARIHI");
                // Unboxing to DateTime? succeeds for a boxed DateTime, and an absent value gives
                // an empty Nullable with HasValue false. A date stored as a string is not parsed
                // and fails the cast.
                return ((o == null) ? new System.Nullable<System.DateTime>() : ((System.Nullable<System.DateTime>)o));
            }
            set
            {
                this.SetPropertyValue("DUZELTMETARIHI", value);
            }
        }
        /// <summary>
        /// DUZELTMEYAPANKUL
        ///En son güncelleyen kullanıcı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string DUZELTMEYAPANKUL
        {
            get
            {
                object o = this.GetPropertyValue("DUZELTMEYAPANKUL");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("DUZELTMEYAPANKUL", value);
            }
        }
        /// <summary>
        /// EARSIVID
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<long> EARSIVID
        {
            get
            {
                object o = this.GetPropertyValue("EARSIVID");
                // Unboxing to long? needs a boxed long exactly. A stored int such as 5 is not
                // widened and throws InvalidCastException, whereas the Convert-based getters like
                // DURUM would accept it.
                return ((o == null) ? new System.Nullable<long>() : ((System.Nullable<long>)o));
            }
            set
            {
                this.SetPropertyValue("EARSIVID", value);
            }
        }
        /// <summary>
        /// EARSIVTIP
        ///EArsiv fatura tipi.
        ///1 Fatura
        ///2 Irsaliye (düzenleme yapılmıyor)
        ///3 Irsaliye Ret (Düzenleme yapılmıyor) (bkz Problemler)
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> EARSIVTIP
        {
            get
            {
                object o = this.GetPropertyValue("EARSIVTIP");
                // This uses the same exact-type unboxing as EARSIVID, here for int. The getter
                // does not restrict the value to the type codes listed in the summary.
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("EARSIVTIP", value);
            }
        }
        /// <summary>
        /// FATIRS_NO
        ///Fatura No
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string FATIRS_NO
        {
            get
            {
                object o = this.GetPropertyValue("FATIRS_NO");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("FATIRS_NO", value);
            }
        }
        /// <summary>
        /// FTIRSIP
        ///Fatura Ip.
        ///Fatura gönderilmemiş ise NULL yazılır.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string FTIRSIP
        {
            get
            {
                object o = this.GetPropertyValue("FTIRSIP");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("FTIRSIP", value);
            }
        }
        /// <summary>
        /// GIB_FATIRS_NO
        ///Efatura No dur. Bu eşsiz olmalı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string GIB_FATIRS_NO
        {
            get
            {
                object o = this.GetPropertyValue("GIB_FATIRS_NO");
                // The getter and setter do nothing about uniqueness; whatever string is stored
                // under the key is returned as is.
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("GIB_FATIRS_NO", value);
            }
        }
        /// <summary>
        /// GUNCELLEMETARIHI
        ///Güncelleme tarihi
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<System.DateTime> GUNCELLEMETARIHI
        {
            get
            {
                object o = this.GetPropertyValue("GUNCELLEMETARIHI");
                return ((o == null) ? new System.Nullable<System.DateTime>() : ((System.Nullable<System.DateTime>)o));
            }
            set
            {
                this.SetPropertyValue("GUNCELLEMETARIHI", value);
            }
        }
        /// <summary>
        /// INCKEYNO
        ///Tabloda Primary key olmasını sağlıyor.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public int INCKEYNO
        {
            get
            {
                object o = this.GetPropertyValue("INCKEYNO");
                // A missing key yields 0, so a record with no INCKEYNO set reads the same as one
                // whose key is 0. The (int) unbox needs a boxed int, so a stored long throws.
                return ((o == null) ? 0 : ((int)o));
            }
            set
            {
                this.SetPropertyValue("INCKEYNO", value);
            }
        }
        /// <summary>
        /// KAYITTARIHI
        ///Kaydın eklendiği tarih
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<System.DateTime> KAYITTARIHI
        {
            get
            {
                object o = this.GetPropertyValue("KAYITTARIHI");
                return ((o == null) ? new System.Nullable<System.DateTime>() : ((System.Nullable<System.DateTime>)o));
            }
            set
            {
                this.SetPropertyValue("KAYITTARIHI", value);
            }
        }
        /// <summary>
        /// KAYITYAPANKUL
        ///Kayıt yapan kullanıcı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string KAYITYAPANKUL
        {
            get
            {
                object o = this.GetPropertyValue("KAYITYAPANKUL");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("KAYITYAPANKUL", value);
            }
        }
        /// <summary>
        /// RESPONSECODE
        ///Entegratör cevabı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> RESPONSECODE
        {
            get
            {
                object o = this.GetPropertyValue("RESPONSECODE");
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("RESPONSECODE", value);
            }
        }
        /// <summary>
        /// RESPONSEDESC
        ///Entegratör cevabı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string RESPONSEDESC
        {
            get
            {
                object o = this.GetPropertyValue("RESPONSEDESC");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("RESPONSEDESC", value);
            }
        }
        /// <summary>
        /// SUBE_KODU
        ///Default 0 dır. Ana merkez 0 alır.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public short SUBE_KODU
        {
            get
            {
                object o = this.GetPropertyValue("SUBE_KODU");
                // Convert.ToInt16 narrows any numeric stored value, so a boxed int 2 reads as 2. A
                // value such as 40000 lies outside the short range of -32768 to 32767 and throws
                // OverflowException.
                return ((o == null) ? (short)0 : System.Convert.ToInt16(o));
            }
            set
            {
                this.SetPropertyValue("SUBE_KODU", value);
            }
        }
        /// <summary>
        /// TARIH
        ///Fiş tarihi
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.DateTime TARIH
        {
            get
            {
                object o = this.GetPropertyValue("TARIH");
                // An unset date falls back to DateTime.MinValue rather than null, so callers
                // cannot tell an unset TARIH from one deliberately set to that minimum.
                return ((o == null) ? System.DateTime.MinValue : ((System.DateTime)o));
            }
            set
            {
                this.SetPropertyValue("TARIH", value);
            }
        }
        /// <summary>
        /// TIP
        ///Entegratör durumu
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public byte TIP
        {
            get
            {
                object o = this.GetPropertyValue("TIP");
                // TIP follows the same Convert.ToByte path as DURUM, including the 0 for a missing
                // value and the overflow above 255.
                return ((o == null) ? (byte)0 : System.Convert.ToByte(o));
            }
            set
            {
                this.SetPropertyValue("TIP", value);
            }
        }
        /// <summary>
        /// UUID
        ///EFatura numarası.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string UUID
        {
            get
            {
                object o = this.GetPropertyValue("UUID");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("UUID", value);
            }
        }
        /// <summary>
        /// XMLBYTES
        ///Efatura XML değeri zip paketlenmiş olarak tutulur.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public byte[] XMLBYTES
        {
            get
            {
                object o = this.GetPropertyValue("XMLBYTES");
                // ConvertXmlBytesToXmlVeri reads this property twice, once for its null check and
                // once to build the input stream, so both reads see the stored array.
                return ((o == null) ? null : ((byte[])o));
            }
            set
            {
                this.SetPropertyValue("XMLBYTES", value);
            }
        }
        /// <summary>
        /// XMLVERI
        /// </summary>
        [ComVisible(false)]
        public string XMLVERI
        {
            get
            {
                // XMLVERI is the first source ConvertXmlBytesToXmlVeri checks, and that method
                // never writes its result back here.
                object o = this.GetPropertyValue("XMLVERI");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("XMLVERI", value);
            }
        }
        
        /// <summary>
        /// VALIDATE
        /// Fatura XSD doğrulamasından geçme durumu.
        /// </summary>
        [ComVisible(false)]
        public System.Nullable<int> VALIDATE
        {
            get
            {
                // VALIDATE has no [TableType] attribute, unlike most properties in this class, but
                // it is read and written through the same keyed store.
                object o = this.GetPropertyValue("VALIDATE");
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("VALIDATE", value);
            }
        }

        /// <summary>
        /// YEDEK1
        ///Fatura Potal’dan onay erhasta ulaşma tarihi. Dolu olmuyor
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string YEDEK1
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK1");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK1", value);
            }
        }
        /// <summary>
        /// YEDEK10
        ///Mail gönderim sonucu dönen mesaj.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string YEDEK10
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK10");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK10", value);
            }
        }
        /// <summary>
        /// YEDEK11
        ///unused
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string YEDEK11
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK11");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK11", value);
            }
        }
        /// <summary>
        /// YEDEK12
        ///unused
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string YEDEK12
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK12");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK12", value);
            }
        }
        /// <summary>
        /// YEDEK2
        /// Kullanılmıyor.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string YEDEK2
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK2");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK2", value);
            }
        }
        /// <summary>
        /// YEDEK3
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> YEDEK3
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK3");
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK3", value);
            }
        }
        /// <summary>
        /// YEDEK4
        ///Gönderiilen faturanın başarılı olarak gönderildiğinin kontrol bilgisi.
        ///0 HENESENDE GİTMEMİŞ
        ///1 ENTEGRASYON TARAFINDAN ENTEGRASYON TARAFINDANGİDEN LİSTE İLE GÖNDERİLMİŞ
        ///2 ENTEGRASYON TARAFINDAN AYRI HAZIRLANIP GÖNDERİLMİŞ
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> YEDEK4
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK4");
                // This is read by exact unboxing to int?, and nothing here limits it to the 0, 1
                // and 2 listed in the summary.
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK4", value);
            }
        }
        /// <summary>
        /// YEDEK5
        ///Etiket alanlarında gösterilmiyor. Kullanılmıyor
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<float> YEDEK5
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK5");
                // Unboxing to float? requires a boxed float. A stored double such as 1.5 throws
                // InvalidCastException rather than being narrowed.
                return ((o == null) ? new System.Nullable<float>() : ((System.Nullable<float>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK5", value);
            }
        }
        /// <summary>
        /// YEDEK6
        ///Etiket alanlarında gözükmüyor. Kullanılmıyor.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<float> YEDEK6
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK6");
                return ((o == null) ? new System.Nullable<float>() : ((System.Nullable<float>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK6", value);
            }
        }
        /// <summary>
        /// YEDEK7
        ///unused
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<System.DateTime> YEDEK7
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK7");
                return ((o == null) ? new System.Nullable<System.DateTime>() : ((System.Nullable<System.DateTime>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK7", value);
            }
        }
        /// <summary>
        /// YEDEK8
        ///Kullanılmıyor
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<System.DateTime> YEDEK8
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK8");
                return ((o == null) ? new System.Nullable<System.DateTime>() : ((System.Nullable<System.DateTime>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK8", value);
            }
        }
        /// <summary>
        /// YEDEK9
        ///Kullanılmıyor
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string YEDEK9
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK9");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK9", value);
            }
        }

        /// <summary>
        /// XMLVERI alanı doluysa onu, değilse XMLBYTES alanındaki zip içeriğinden çıkarılan XML'i döndürür.
        /// </summary>
        /// <returns></returns>
        [ComVisible(false)]
        public string ConvertXmlBytesToXmlVeri()
        {
            // Text that is empty or only whitespace counts as absent: "  " passes the first test
            // but fails the Trim test, so control falls through to XMLBYTES. When XMLVERI is used,
            // it is returned untrimmed and unparsed.
            if (!string.IsNullOrEmpty(this.XMLVERI) && !string.IsNullOrEmpty(this.XMLVERI.Trim()))
                return this.XMLVERI;
            // With neither text nor bytes, the result is an empty string, never null.
            if (this.XMLBYTES == null)
                return string.Empty;
            // content receives the decompressed bytes of the zip entry. It is assigned inside the
            // innermost using block and read only after all three disposables are closed.
            byte[] content;
            using (MemoryStream memoryStream = new MemoryStream(this.XMLBYTES))
            {
                using (MemoryStream memoryStream2 = new MemoryStream())
                {
                    // ZipFile.Read parses the archive from the stream. Bytes that are not a valid
                    // zip make it throw, and nothing here catches the exception.
                    using (ZipFile zipFile = ZipFile.Read(memoryStream))
                    {
                        // Only the first entry in archive order is extracted into memoryStream2,
                        // and any further entries are ignored. An archive with no entries makes
                        // First() throw InvalidOperationException.
                        zipFile.First().Extract(memoryStream2);
                        // ToArray copies the extracted bytes out before the using blocks dispose
                        // both streams, so content stays usable afterwards.
                        content = memoryStream2.ToArray();
                    }
                }
            }

            String newXmlData = string.Empty;
            // The extracted bytes are loaded as XML instead of being decoded straight to a string,
            // so XmlDocument works out the character encoding from the document itself.
            using (System.IO.MemoryStream memoryStream = new MemoryStream(content))
            {
                // PreserveWhitespace keeps whitespace-only nodes, so the layout survives into
                // OuterXml. A null XmlResolver stops the load from fetching external DTDs or
                // entities.
                System.Xml.XmlDocument xml = new XmlDocument() { PreserveWhitespace = true, XmlResolver = null };
                // Malformed XML makes Load throw XmlException, which is not caught here.
                xml.Load(memoryStream);

                // OuterXml serializes the parsed document back to a string, so the result is the
                // reparsed markup rather than the raw extracted bytes.
                newXmlData = xml.OuterXml;
            }

            // The result is returned but not stored in XMLVERI, so every call with XMLVERI empty
            // unzips and parses again.
            return newXmlData;
        }
    }
}
