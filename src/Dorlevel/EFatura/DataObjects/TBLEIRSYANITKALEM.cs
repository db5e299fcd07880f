/*
 * Holds one response line as typed properties over the TBLBASE keyed store. Every property gets
 * and sets a value under a key identical to its name, so the class holds no state of its own.
 * Quantities come in pairs of a double amount and a short unit text, for the IRSALIYE, RET, EKSIK,
 * FAZLA and TESLIM groups. Several string setters pass input through SafeSubstring with bounds of
 * 50, 8 or 100, while the rest store values as given. Getters return null, an empty Nullable or 0
 * when a key has no value.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
	
	/// <summary>
	/// INCKEYNO bilgisi ile irsaliye eşleşir.
	/// </summary>
	[ComVisible(false)]
	public class TBLEIRSYANITKALEM: TBLBASE
	{
        /// <summary>
        /// INCKEYNO
        ///Primary key olmasını sağlıyor.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public int INCKEYNO
        {
            get
            {
                object o = this.GetPropertyValue("INCKEYNO");
                // A key with no value reads as 0. The (int) unbox needs a boxed int, so a stored
                // long or short throws InvalidCastException.
                return ((o == null) ? 0 : ((int)o));
            }
            set
            {
                this.SetPropertyValue("INCKEYNO", value);
            }
        }
        /// <summary>
        /// REFYANITID
        /// Referans yanıt numarası (en fazla 50 karakter)
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string REFYANITID
        {
            get
            {
                object o = this.GetPropertyValue("REFYANITID");
                // This is a plain string cast, so a non-string stored value throws instead of
                // being formatted.
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // The stored value is the SafeSubstring(0, 50) result, not the raw argument, which
                // is the same bound used by STOK_KODU and DURUM.
                this.SetPropertyValue("REFYANITID", value.SafeSubstring(0, 50));
            }
        }
        /// <summary>
        /// KALEM_SIRANO
        ///Sıra no
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> KALEM_SIRANO
        {
            get
            {
                object o = this.GetPropertyValue("KALEM_SIRANO");
                // Exact unboxing to int? gives an empty Nullable when absent rather than 0. Unlike
                // INCKEYNO, an unset line number can therefore be told apart from zero.
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("KALEM_SIRANO", value);
            }
        }
        /// <summary>
        /// STOK_KODU
        ///Stok kodu
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string STOK_KODU
        {
            get
            {
                object o = this.GetPropertyValue("STOK_KODU");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // STOK_KODU takes the same 50 bound on every assignment, while STOK_ISIM just
                // below stores its value with no SafeSubstring call at all.
                this.SetPropertyValue("STOK_KODU", value.SafeSubstring(0, 50));
            }
        }
        /// <summary>
        /// STOK_ISIM
        ///Stok tanım
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string STOK_ISIM
        {
            get
            {
                object o = this.GetPropertyValue("STOK_ISIM");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("STOK_ISIM", value);
            }
        }
        /// <summary>
        /// IRSALIYE_MIKTAR
        ///İrsaliyede belirtilen stok miktarı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<double> IRSALIYE_MIKTAR
        {
            get
            {
                object o = this.GetPropertyValue("IRSALIYE_MIKTAR");
                // Unboxing to double? requires a boxed double. A stored decimal or float quantity
                // such as 2.5m throws InvalidCastException, since unboxing never converts between
                // numeric types.
                return ((o == null) ? new System.Nullable<double>() : ((System.Nullable<double>)o));
            }
            set
            {
                this.SetPropertyValue("IRSALIYE_MIKTAR", value);
            }
        }
        /// <summary>
        /// IRSALIYE_OLCUBR
        ///İrsaliyede belirtilen miktar birimi
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string IRSALIYE_OLCUBR
        {
            get
            {
                object o = this.GetPropertyValue("IRSALIYE_OLCUBR");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // Unit texts use the shorter SafeSubstring(0, 8) bound. The same call guards
                // RET_OLCUBR, EKSIK_OLCUBR, FAZLA_OLCUBR and TESLIM_OLCUBR, so a unit written to
                // any of them goes through the same bound.
                this.SetPropertyValue("IRSALIYE_OLCUBR", value.SafeSubstring(0, 8));
            }
        }
        /// <summary>
        /// RET_MIKTAR
        ///İrsaliye Red mik.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<double> RET_MIKTAR
        {
            get
            {
                object o = this.GetPropertyValue("RET_MIKTAR");
                // Each quantity is independent of its unit: setting RET_MIKTAR does not touch
                // RET_OLCUBR, so a caller has to set both to keep a pair consistent.
                return ((o == null) ? new System.Nullable<double>() : ((System.Nullable<double>)o));
            }
            set
            {
                this.SetPropertyValue("RET_MIKTAR", value);
            }
        }
        /// <summary>
        /// RET_OLCUBR
        ///İrsaliye Red Br
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string RET_OLCUBR
        {
            get
            {
                object o = this.GetPropertyValue("RET_OLCUBR");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("RET_OLCUBR", value.SafeSubstring(0, 8));
            }
        }
        /// <summary>
        /// EKSIK_MIKTAR
        ///İrsaliye Eksik Mik
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<double> EKSIK_MIKTAR
        {
            get
            {
                object o = this.GetPropertyValue("EKSIK_MIKTAR");
                // The getter returns the stored shortfall as is. Nothing in this class derives it
                // from IRSALIYE_MIKTAR and TESLIM_MIKTAR or checks it against them.
                return ((o == null) ? new System.Nullable<double>() : ((System.Nullable<double>)o));
            }
            set
            {
                this.SetPropertyValue("EKSIK_MIKTAR", value);
            }
        }
        /// <summary>
        /// EKSIK_OLCUBR
        ///İrsaliye Eksik Br
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string EKSIK_OLCUBR
        {
            get
            {
                object o = this.GetPropertyValue("EKSIK_OLCUBR");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("EKSIK_OLCUBR", value.SafeSubstring(0, 8));
            }
        }
        /// <summary>
        /// FAZLA_MIKTAR
        ///İrsaliye Fazla Mik
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<double> FAZLA_MIKTAR
        {
            get
            {
                object o = this.GetPropertyValue("FAZLA_MIKTAR");
                // As with EKSIK_MIKTAR, reading or writing checks no relation to the other
                // quantities or to DURUM.
                return ((o == null) ? new System.Nullable<double>() : ((System.Nullable<double>)o));
            }
            set
            {
                this.SetPropertyValue("FAZLA_MIKTAR", value);
            }
        }
        /// <summary>
        /// FAZLA_OLCUBR
        ///İrsaliye Fazla Br
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string FAZLA_OLCUBR
        {
            get
            {
                object o = this.GetPropertyValue("FAZLA_OLCUBR");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                this.SetPropertyValue("FAZLA_OLCUBR", value.SafeSubstring(0, 8));
            }
        }
        /// <summary>
        /// TESLIM_MIKTAR
        ///İrsaliye Teslim Mik
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<double> TESLIM_MIKTAR
        {
            get
            {
                object o = this.GetPropertyValue("TESLIM_MIKTAR");
                // An unset delivered amount reads as an empty Nullable, not 0, so a missing count
                // stays distinguishable from a count of zero.
                return ((o == null) ? new System.Nullable<double>() : ((System.Nullable<double>)o));
            }
            set
            {
                this.SetPropertyValue("TESLIM_MIKTAR", value);
            }
        }
        /// <summary>
        /// TESLIM_OLCUBR
        ///İrsaliye Teslim Br
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string TESLIM_OLCUBR
        {
            get
            {
                object o = this.GetPropertyValue("TESLIM_OLCUBR");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // This is the last of the five unit fields sharing the 8 bound; the matching
                // TESLIM_MIKTAR setter has none, since it stores a number.
                this.SetPropertyValue("TESLIM_OLCUBR", value.SafeSubstring(0, 8));
            }
        }
        
        

        /// <summary>
        /// KALEM_ACIKLAMA
        ///line.Içerik
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string KALEM_ACIKLAMA
        {
            get
            {
                object o = this.GetPropertyValue("KALEM_ACIKLAMA");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // Description text gets the largest bound in this class, SafeSubstring(0, 100).
                this.SetPropertyValue("KALEM_ACIKLAMA", value.SafeSubstring(0, 100));
            }
        }
        /// <summary>
        /// DURUM
        ///Yanıt belgesindeki Stok miktarları arasındaki değerler belirtilen değerdir.
        /// EŞİT => yanıt içindeki stok miktarları eşit
        /// FAZLA => yanıt içindeki stok miktarları fazla
        /// EKSİK =>yanıt içindeki stok miktarları eksik
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string DURUM
        {
            get
            {
                object o = this.GetPropertyValue("DURUM");
                // DURUM here is free text, unlike the byte DURUM in TBLEARSIV. The getter does not
                // check it against the status words listed in the summary.
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // The status word goes through the same SafeSubstring(0, 50) call as REFYANITID
                // and STOK_KODU.
                this.SetPropertyValue("DURUM", value.SafeSubstring(0, 50));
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
                // Exact unboxing means that only a boxed DateTime or a missing value can be read
                // back from this key.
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
                // Audit user names are stored without a SafeSubstring bound, unlike the code, unit
                // and description fields.
                this.SetPropertyValue("KAYITYAPANKUL", value);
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
        /// YEDEK1
        /// unused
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
        /// unused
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
        /// YEDEK2
        /// unused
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
        ///unused
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> YEDEK3
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK3");
                // The spare YEDEK fields follow one pattern: numeric and date ones read as an
                // empty Nullable when unset, and string ones read as null.
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK3", value);
            }
        }
        /// <summary>
        /// YEDEK4
        /// unused
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> YEDEK4
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK4");
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK4", value);
            }
        }
        /// <summary>
        /// YEDEK5
        ///unused
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<float> YEDEK5
        {
            get
            {
                object o = this.GetPropertyValue("YEDEK5");
                // Unboxing to float? requires a boxed float. A stored double such as 0.5 throws
                // InvalidCastException.
                return ((o == null) ? new System.Nullable<float>() : ((System.Nullable<float>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK5", value);
            }
        }
        /// <summary>
        /// YEDEK6
        /// unused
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
                // Spare date fields unbox only a boxed DateTime, so a date stored as a string
                // under this key would throw InvalidCastException.
                return ((o == null) ? new System.Nullable<System.DateTime>() : ((System.Nullable<System.DateTime>)o));
            }
            set
            {
                this.SetPropertyValue("YEDEK7", value);
            }
        }
        /// <summary>
        /// YEDEK8
        ///unused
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
        /// unused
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
                // Spare text is stored as given, without the SafeSubstring bound used for codes
                // and units.
                this.SetPropertyValue("YEDEK9", value);
            }
        }
    }
}
