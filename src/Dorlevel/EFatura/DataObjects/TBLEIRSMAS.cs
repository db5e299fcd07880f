using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// COM clients see this type, but every column and list property below is marked
    /// ComVisible(false) and stays hidden from them. AddKalem and AddNote have no such attribute,
    /// so they follow the class and remain visible.
    /// </summary>
    [ComVisible(true)]
    public class TBLEIRSMAS : TBLBASE
    {
        /// <summary>
        /// Each column property reads and writes under a key that is exactly its own name. If a
        /// property is renamed without changing both strings, it keeps using the old key. A null
        /// from GetPropertyValue is passed through as null.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_ADRES
        {
            // The stored object must be a string or null. Any other type throws
            // InvalidCastException on this cast.
            get { object val = GetPropertyValue("SUPP_CARI_ADRES"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_ADRES", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_IL
        {
            get { object val = GetPropertyValue("SUPP_CARI_IL"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_IL", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_ILCE
        {
            get { object val = GetPropertyValue("SUPP_CARI_ILCE"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_ILCE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_EMAIL
        {
            get { object val = GetPropertyValue("SUPP_CARI_EMAIL"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_EMAIL", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_WEBSITEURI
        {
            get { object val = GetPropertyValue("SUPP_CARI_WEBSITEURI"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_WEBSITEURI", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_ISIM
        {
            get { object val = GetPropertyValue("SUPP_CARI_ISIM"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_ISIM", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_TCKIMLIKNO
        {
            get { object val = GetPropertyValue("SUPP_CARI_TCKIMLIKNO"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_TCKIMLIKNO", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_ULKEKODU
        {
            get { object val = GetPropertyValue("SUPP_CARI_ULKEKODU"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_ULKEKODU", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_VERGIDAIRESI
        {
            get { object val = GetPropertyValue("SUPP_CARI_VERGIDAIRESI"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_VERGIDAIRESI", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SUPP_CARI_VERGINUMARASI
        {
            get { object val = GetPropertyValue("SUPP_CARI_VERGINUMARASI"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SUPP_CARI_VERGINUMARASI", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_TCKIMLIKNO
        {
            get { object val = GetPropertyValue("CUST_CARI_TCKIMLIKNO"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_TCKIMLIKNO", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_VERGINUMARASI
        {
            get { object val = GetPropertyValue("CUST_CARI_VERGINUMARASI"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_VERGINUMARASI", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_VERGIDAIRESI
        {
            get { object val = GetPropertyValue("CUST_CARI_VERGIDAIRESI"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_VERGIDAIRESI", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_ISIM
        {
            get { object val = GetPropertyValue("CUST_CARI_ISIM"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_ISIM", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_ADRES
        {
            get { object val = GetPropertyValue("CUST_CARI_ADRES"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_ADRES", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_ULKEKODU
        {
            get { object val = GetPropertyValue("CUST_CARI_ULKEKODU"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_ULKEKODU", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_IL
        {
            get { object val = GetPropertyValue("CUST_CARI_IL"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_IL", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_ILCE
        {
            get { object val = GetPropertyValue("CUST_CARI_ILCE"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_ILCE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CUST_CARI_WEBSITEURI
        {
            get { object val = GetPropertyValue("CUST_CARI_WEBSITEURI"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CUST_CARI_WEBSITEURI", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string CARIKOD
        {
            get { object val = GetPropertyValue("CARIKOD"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CARIKOD", value); }
        }
        /// <summary>
        /// DURUM, PROFILEID, SUBE_KODU and the Int32? and DateTime? columns unbox straight to their
        /// nullable type. The stored object must be exactly that boxed type: a boxed int in DURUM
        /// throws InvalidCastException, even when its value fits in a byte.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Byte? DURUM
        {
            // A null is returned as an empty byte?, so HasValue is false rather than 0.
            get { object val = GetPropertyValue("DURUM"); if (val == null) return new System.Byte?() ; else return (System.Byte?)val; }
            // Assigning null boxes to a null reference, because an empty Nullable boxes to null.
            // Reading back after that gives an empty byte? again.
            set { SetPropertyValue("DURUM", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.Int32? EFATINCKEYNO
        {
            get { object val = GetPropertyValue("EFATINCKEYNO"); if (val == null) return new System.Int32?() ; else return (System.Int32?)val; }
            set { SetPropertyValue("EFATINCKEYNO", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string FATIRS_NO
        {
            get { object val = GetPropertyValue("FATIRS_NO"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("FATIRS_NO", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string FTIRSIP
        {
            get { object val = GetPropertyValue("FTIRSIP"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("FTIRSIP", value); }
        }
        /// <summary>
        /// This is the only column here whose getter maps a missing value to a default: it reads as
        /// 0. Through this property, an unset key cannot be told apart from a stored 0. The stored
        /// object must be a boxed int.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public int INCKEYNO
        {
            get { object val = GetPropertyValue("INCKEYNO"); if (val == null) return 0 ; else return (int)val; }
            // The int is boxed on write, which matches the unboxing in the getter above.
            set { SetPropertyValue("INCKEYNO", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.Byte? PROFILEID
        {
            get { object val = GetPropertyValue("PROFILEID"); if (val == null) return new System.Byte?() ; else return (System.Byte?)val; }
            set { SetPropertyValue("PROFILEID", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.Int32? RESPONSECODE
        {
            get { object val = GetPropertyValue("RESPONSECODE"); if (val == null) return new System.Int32?() ; else return (System.Int32?)val; }
            set { SetPropertyValue("RESPONSECODE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SENDERNAME
        {
            get { object val = GetPropertyValue("SENDERNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SENDERNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SENDERVNO
        {
            get { object val = GetPropertyValue("SENDERVNO"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SENDERVNO", value); }
        }
        /// <summary>
        /// This column must hold a boxed short. A boxed int with the same number fails the
        /// unboxing.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Int16? SUBE_KODU
        {
            get { object val = GetPropertyValue("SUBE_KODU"); if (val == null) return new System.Int16?() ; else return (System.Int16?)val; }
            set { SetPropertyValue("SUBE_KODU", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.DateTime? TARIH
        {
            get { object val = GetPropertyValue("TARIH"); if (val == null) return new System.DateTime?() ; else return (System.DateTime?)val; }
            set { SetPropertyValue("TARIH", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string UUID
        {
            get { object val = GetPropertyValue("UUID"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("UUID", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_LICENSEPLATEID
        {
            get { object val = GetPropertyValue("SHIP_LICENSEPLATEID"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_LICENSEPLATEID", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_CARRIERVKN
        {
            get { object val = GetPropertyValue("SHIP_CARRIERVKN"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_CARRIERVKN", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_CARRIERNAME
        {
            get { object val = GetPropertyValue("SHIP_CARRIERNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_CARRIERNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_CARRIERSUBCITY
        {
            get { object val = GetPropertyValue("SHIP_CARRIERSUBCITY"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_CARRIERSUBCITY", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_CARRIERCITY
        {
            get { object val = GetPropertyValue("SHIP_CARRIERCITY"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_CARRIERCITY", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_CARRIERCOUNTRY
        {
            get { object val = GetPropertyValue("SHIP_CARRIERCOUNTRY"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_CARRIERCOUNTRY", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_CARRIERPOSTAL
        {
            get { object val = GetPropertyValue("SHIP_CARRIERPOSTAL"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_CARRIERPOSTAL", value); }
        }
        /// <summary>
        /// Delivery persons use three fixed numbered slots with four fields each. A fourth person
        /// has no column here and would need new properties whose key strings match their names.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON1FIRSTNAME
        {
            get { object val = GetPropertyValue("SHIP_DPERSON1FIRSTNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON1FIRSTNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON1FAMILYNAME
        {
            get { object val = GetPropertyValue("SHIP_DPERSON1FAMILYNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON1FAMILYNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON1TITLE
        {
            get { object val = GetPropertyValue("SHIP_DPERSON1TITLE"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON1TITLE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON1NID
        {
            get { object val = GetPropertyValue("SHIP_DPERSON1NID"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON1NID", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON2FIRSTNAME
        {
            get { object val = GetPropertyValue("SHIP_DPERSON2FIRSTNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON2FIRSTNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON2FAMILYNAME
        {
            get { object val = GetPropertyValue("SHIP_DPERSON2FAMILYNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON2FAMILYNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON2TITLE
        {
            get { object val = GetPropertyValue("SHIP_DPERSON2TITLE"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON2TITLE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON2NID
        {
            get { object val = GetPropertyValue("SHIP_DPERSON2NID"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON2NID", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON3FIRSTNAME
        {
            get { object val = GetPropertyValue("SHIP_DPERSON3FIRSTNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON3FIRSTNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON3FAMILYNAME
        {
            get { object val = GetPropertyValue("SHIP_DPERSON3FAMILYNAME"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON3FAMILYNAME", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON3TITLE
        {
            get { object val = GetPropertyValue("SHIP_DPERSON3TITLE"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON3TITLE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIP_DPERSON3NID
        {
            get { object val = GetPropertyValue("SHIP_DPERSON3NID"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIP_DPERSON3NID", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.DateTime? SHIP_SEVKTAR
        {
            get { object val = GetPropertyValue("SHIP_SEVKTAR"); if (val == null) return new System.DateTime?() ; else return (System.DateTime?)val; }
            set { SetPropertyValue("SHIP_SEVKTAR", value); }
        }
        /// <summary>
        /// Trailer plates also use three fixed slots, numbered 1 to 3, each under its own key.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string SHIPDORSEPLAKA1
        {
            get { object val = GetPropertyValue("SHIPDORSEPLAKA1"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIPDORSEPLAKA1", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIPDORSEPLAKA2
        {
            get { object val = GetPropertyValue("SHIPDORSEPLAKA2"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIPDORSEPLAKA2", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string SHIPDORSEPLAKA3
        {
            get { object val = GetPropertyValue("SHIPDORSEPLAKA3"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("SHIPDORSEPLAKA3", value); }
        }
        

        /// <summary>
        /// This is a plain auto-property with no TableType attribute. It is not read or written
        /// through GetPropertyValue or SetPropertyValue. It stays null until it is assigned or
        /// until AddKalem first runs.
        /// </summary>
        [ComVisible(false)]
        public List<TBLEIRSKALEM> TblEirsKalems { get; set; }

        /// <summary>
        /// This follows the same pattern as TblEirsKalems. It is not part of the property store and
        /// stays null until assigned or until AddNote first runs.
        /// </summary>
        [ComVisible(false)]
        public List<TBLEIRSNOTES> TblEirsNotes { get; set; }

        #region Helper Methods

        /// <summary>
        /// This creates the list on first use, so callers need not check for null before adding.
        /// Items are not filtered. Adding the same instance twice lists it twice, and a null
        /// argument is stored as a null entry.
        /// </summary>
        public void AddKalem(TBLEIRSKALEM kalem)
        {
            // A new list is created only when the property is null. A list already assigned from
            // outside is appended to, not replaced, so any other reference to that list also sees
            // the new item.
            if (TblEirsKalems == null)
                TblEirsKalems = new List<TBLEIRSKALEM>();

            TblEirsKalems.Add(kalem);
        }

        /// <summary>
        /// This uses the same lazy creation and the same lack of filtering as AddKalem. Duplicates
        /// and nulls are kept in the order they are added.
        /// </summary>
        public void AddNote(TBLEIRSNOTES note)
        {
            // Only a null list is replaced. An existing list, including one set from outside, gets
            // the note appended.
            if (TblEirsNotes == null)
                TblEirsNotes = new List<TBLEIRSNOTES>();

            TblEirsNotes.Add(note);
        }

        #endregion
    }
}
