using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// Visible to COM as a type, yet every column and list member below opts out with
    /// ComVisible(false). The Add methods carry no attribute and so stay visible. That leaves them
    /// as the only members declared here that a COM client can call, to attach lines, notes and
    /// taxes.
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATMAS : TBLBASE
    {
        #region commonData

        /// <summary>
        /// Each column property reads and writes its value through the base class under a string
        /// key equal to the property name. The getter and setter must use the same key, or a value
        /// just set will not be read back.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public decimal? BRUTTUTAR
        {
            // The cast unboxes rather than converts, so the stored object must be a boxed decimal;
            // a boxed double or int throws InvalidCastException. The same holds for every typed
            // getter in this class: byte?, short?, int? and DateTime? each need exactly that
            // underlying type.
            get { var objVal = this.GetPropertyValue("BRUTTUTAR");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("BRUTTUTAR", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string C_YEDEK1
        {
            // String columns cast rather than convert, so a stored non-string value throws
            // InvalidCastException, while null passes through as null.
            get { var objVal = this.GetPropertyValue("C_YEDEK1");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("C_YEDEK1", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string C_YEDEK2
        {
            get { var objVal = this.GetPropertyValue("C_YEDEK2");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("C_YEDEK2", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_ADRES
        {
            get { var objVal = this.GetPropertyValue("CARI_ADRES");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_ADRES", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_IL
        {
            get { var objVal = this.GetPropertyValue("CARI_IL");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_IL", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_ILCE
        {
            get { var objVal = this.GetPropertyValue("CARI_ILCE");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_ILCE", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_ISIM
        {
            get { var objVal = this.GetPropertyValue("CARI_ISIM");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_ISIM", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_TCKIMLIKNO
        {
            get { var objVal = this.GetPropertyValue("CARI_TCKIMLIKNO");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_TCKIMLIKNO", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_ULKEKODU
        {
            get { var objVal = this.GetPropertyValue("CARI_ULKEKODU");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_ULKEKODU", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_VERGIDAIRESI
        {
            get { var objVal = this.GetPropertyValue("CARI_VERGIDAIRESI");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_VERGIDAIRESI", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARI_VERGINUMARASI
        {
            get { var objVal = this.GetPropertyValue("CARI_VERGINUMARASI");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARI_VERGINUMARASI", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string CARIKOD
        {
            get { var objVal = this.GetPropertyValue("CARIKOD");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CARIKOD", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public DateTime? D_YEDEK1
        {
            get { var objVal = this.GetPropertyValue("D_YEDEK1");return objVal == null ? (DateTime?)null : (DateTime?)objVal; }
            set { this.SetPropertyValue("D_YEDEK1", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public DateTime? D_YEDEK2
        {
            get { var objVal = this.GetPropertyValue("D_YEDEK2");return objVal == null ? (DateTime?)null : (DateTime?)objVal; }
            set { this.SetPropertyValue("D_YEDEK2", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? DOVIZBRUTTUTAR
        {
            get { var objVal = this.GetPropertyValue("DOVIZBRUTTUTAR");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("DOVIZBRUTTUTAR", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? DOVIZKDV
        {
            get { var objVal = this.GetPropertyValue("DOVIZKDV");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("DOVIZKDV", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? DOVIZOTV
        {
            get { var objVal = this.GetPropertyValue("DOVIZOTV");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("DOVIZOTV", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public byte? DOVIZTIP
        {
            get { var objVal = this.GetPropertyValue("DOVIZTIP");return objVal == null ? (byte?)null : (byte?)objVal; }
            set { this.SetPropertyValue("DOVIZTIP", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? DOVIZTUTAR
        {
            get { var objVal = this.GetPropertyValue("DOVIZTUTAR");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("DOVIZTUTAR", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public byte? DURUM
        {
            get { var objVal = this.GetPropertyValue("DURUM");return objVal == null ? (byte?)null : (byte?)objVal; }
            set { this.SetPropertyValue("DURUM", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int? EFATINCKEYNO
        {
            get { var objVal = this.GetPropertyValue("EFATINCKEYNO");return objVal == null ? (int?)null : (int?)objVal; }
            set { this.SetPropertyValue("EFATINCKEYNO", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? F_YEDEK1
        {
            get { var objVal = this.GetPropertyValue("F_YEDEK1");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("F_YEDEK1", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? F_YEDEK2
        {
            get { var objVal = this.GetPropertyValue("F_YEDEK2");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("F_YEDEK2", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string FATIRS_NO
        {
            get { var objVal = this.GetPropertyValue("FATIRS_NO");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("FATIRS_NO", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string FTIRSIP
        {
            get { var objVal = this.GetPropertyValue("FTIRSIP");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("FTIRSIP", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? GENELTOPLAM
        {
            get { var objVal = this.GetPropertyValue("GENELTOPLAM");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("GENELTOPLAM", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int? I_YEDEK1
        {
            get { var objVal = this.GetPropertyValue("I_YEDEK1");return objVal == null ? (int?)null : (int?)objVal; }
            set { this.SetPropertyValue("I_YEDEK1", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int? I_YEDEK2
        {
            get { var objVal = this.GetPropertyValue("I_YEDEK2");return objVal == null ? (int?)null : (int?)objVal; }
            set { this.SetPropertyValue("I_YEDEK2", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int INCKEYNO
        {
            // This is the only non-nullable column here. An absent value reads as 0, so 0 cannot
            // be told apart from a key that was never assigned. The setter stores a boxed int,
            // which the cast here reads back.
            get { var objVal = this.GetPropertyValue("INCKEYNO");return objVal == null ? 0 : (int) objVal; }
            set { this.SetPropertyValue("INCKEYNO", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV
        {
            get { var objVal = this.GetPropertyValue("KDV");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV1O
        {
            get { var objVal = this.GetPropertyValue("KDV1O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV1O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV1T
        {
            get { var objVal = this.GetPropertyValue("KDV1T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV1T", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV2O
        {
            get { var objVal = this.GetPropertyValue("KDV2O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV2O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV2T
        {
            get { var objVal = this.GetPropertyValue("KDV2T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV2T", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV3O
        {
            get { var objVal = this.GetPropertyValue("KDV3O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV3O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV3T
        {
            get { var objVal = this.GetPropertyValue("KDV3T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV3T", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV4O
        {
            get { var objVal = this.GetPropertyValue("KDV4O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV4O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV4T
        {
            get { var objVal = this.GetPropertyValue("KDV4T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV4T", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV5O
        {
            get { var objVal = this.GetPropertyValue("KDV5O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV5O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV5T
        {
            get { var objVal = this.GetPropertyValue("KDV5T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV5T", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV6O
        {
            get { var objVal = this.GetPropertyValue("KDV6O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV6O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV6T
        {
            get { var objVal = this.GetPropertyValue("KDV6T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV6T", value); }
        }
        
        [ComVisible(false)]
        [TableType()]
        public decimal? KDV7O
        {
            get { var objVal = this.GetPropertyValue("KDV7O");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV7O", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? KDV7T
        {
            get { var objVal = this.GetPropertyValue("KDV7T");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("KDV7T", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public decimal? OTV
        {
            get { var objVal = this.GetPropertyValue("OTV");return objVal == null ? (decimal?)null : (decimal?)objVal; }
            set { this.SetPropertyValue("OTV", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string OTVTIP
        {
            get { var objVal = this.GetPropertyValue("OTVTIP");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("OTVTIP", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public byte? PROFILEID
        {
            get { var objVal = this.GetPropertyValue("PROFILEID");return objVal == null ? (byte?)null : (byte?)objVal; }
            set { this.SetPropertyValue("PROFILEID", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int? RESPONSECODE
        {
            get { var objVal = this.GetPropertyValue("RESPONSECODE"); return objVal == null ? (int?)null : (int?)objVal; }
            set { this.SetPropertyValue("RESPONSECODE", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string S_YEDEK1
        {
            get { var objVal = this.GetPropertyValue("S_YEDEK1");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("S_YEDEK1", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string S_YEDEK2
        {
            get { var objVal = this.GetPropertyValue("S_YEDEK2");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("S_YEDEK2", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string SENDERNAME
        {
            get { var objVal = this.GetPropertyValue("SENDERNAME");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("SENDERNAME", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string SENDERVNO
        {
            get { var objVal = this.GetPropertyValue("SENDERVNO");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("SENDERVNO", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public DateTime? SIPARIS_TARIH
        {
            get { var objVal = this.GetPropertyValue("SIPARIS_TARIH"); return objVal == null ? (DateTime?)null : (DateTime?)objVal; }
            set { this.SetPropertyValue("SIPARIS_TARIH", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string SIPARISNO
        {
            get { var objVal = this.GetPropertyValue("SIPARISNO");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("SIPARISNO", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public short? SUBE_KODU
        {
            get { var objVal = this.GetPropertyValue("SUBE_KODU"); return objVal == null ? (short?)null : (short?)objVal; }
            set { this.SetPropertyValue("SUBE_KODU", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public DateTime? TARIH
        {
            get { var objVal = this.GetPropertyValue("TARIH"); return objVal == null ? (DateTime?)null : (DateTime?)objVal; }
            set { this.SetPropertyValue("TARIH", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public byte? TIPI
        {
            get { var objVal = this.GetPropertyValue("TIPI"); return objVal == null ? (byte?)null : (byte?)objVal; }
            set { this.SetPropertyValue("TIPI", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string UUID
        {
            get { var objVal = this.GetPropertyValue("UUID"); return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("UUID", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK11
        {
            get { var objVal = this.GetPropertyValue("YEDEK11"); return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("YEDEK11", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string YEDEK12
        {
            get { var objVal = this.GetPropertyValue("YEDEK12"); return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("YEDEK12", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string TAXEXEMPTIONREASON
        {
            get { var objVal = this.GetPropertyValue("TAXEXEMPTIONREASON"); return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("TAXEXEMPTIONREASON", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int? TAXEXEMPTIONREASONCODE
        {
            get { var objVal = this.GetPropertyValue("TAXEXEMPTIONREASONCODE"); return objVal == null ? 0 : (int?)objVal; }
            set { this.SetPropertyValue("TAXEXEMPTIONREASONCODE", value); }
        }
        
        [ComVisible(false)]
        [TableType()]
        public string PAYMENTMEANSCODE
        {
            get { var objVal = this.GetPropertyValue("PAYMENTMEANSCODE"); return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("PAYMENTMEANSCODE", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string DLVTERMSID
        {
            get { var objVal = this.GetPropertyValue("DLVTERMSID"); return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("DLVTERMSID", value); }
        }
        
        #endregion

        /// <summary>
        /// The three collections are plain auto-properties without TableType, so they are not
        /// stored through SetPropertyValue with the columns. Each stays null until assigned or
        /// until the matching Add call creates it, so readers must allow for null, not just an
        /// empty list.
        /// </summary>
        [ComVisible(false)]
        public List<TBLEFATKALEM> TblEfatKalems { get; set; }

        [ComVisible(false)]
        public List<TBLEFATNOTES> TblEfatNotes { get; set; }

        [ComVisible(false)]
        public List<TBLEFATMASTAX> TblEfatMasTaxes { get; set; }

        /// <summary>
        /// Creates the list on first use, then appends. The item is not checked: null, or the same
        /// instance twice, is added as given, and the list keeps the order of the calls.
        /// </summary>
        public void AddKalem(TBLEFATKALEM kalem)
        {
            // Checked on every call, so a list assigned from outside, even an empty one, is kept
            // and extended rather than replaced.
            if (TblEfatKalems == null)
                TblEfatKalems = new List<TBLEFATKALEM>();

            TblEfatKalems.Add(kalem);
        }

        /// <summary>
        /// Same lazy creation as AddKalem; notes are appended in call order with no null or
        /// duplicate check.
        /// </summary>
        public void AddNote(TBLEFATNOTES note)
        {
            if (TblEfatNotes == null)
                TblEfatNotes = new List<TBLEFATNOTES>();

            TblEfatNotes.Add(note);
        }

        /// <summary>
        /// Same pattern for tax rows; a list already assigned through TblEfatMasTaxes is appended
        /// to, not replaced.
        /// </summary>
        public void AddTax(TBLEFATMASTAX tax)
        {
            if (TblEfatMasTaxes == null)
                TblEfatMasTaxes = new List<TBLEFATMASTAX>();

            TblEfatMasTaxes.Add(tax);
        }
    }
}
