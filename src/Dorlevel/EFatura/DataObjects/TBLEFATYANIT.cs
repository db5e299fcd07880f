using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// TBLEFATYANIT nesnesinin özellikleri
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATYANIT : TBLBASE
    {

        /// <summary>
        /// Here DURUM is Int16?, but TBLEFATURA.DURUM is byte. The cast needs null or a boxed
        /// short, so a boxed byte from the other class throws InvalidCastException.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public Int16? DURUM
        {
            get
            {
                object objValue = GetPropertyValue("DURUM");
                if (objValue == null) return null;
                return ((Int16?)objValue);
            }
            set
            {
                SetPropertyValue("DURUM", value);
            }
        }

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

        /// <summary>
        /// An unset INCKEYNO reads as 0. Unboxing needs a boxed int.
        /// </summary>
        [ComVisible(false)]
        [TableType()]
        public int INCKEYNO
        {
            get
            {
                object objValue = GetPropertyValue("INCKEYNO");
                if (objValue == null) return 0;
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
        public string REFZARFID
        {
            get
            {
                object objValue = GetPropertyValue("REFZARFID");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("REFZARFID", value);
            }
        }

        /// <summary>
        /// Non-nullable. An unset TARIH reads as DateTime.MinValue, not null.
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
        public string YANITID
        {
            get
            {
                object objValue = GetPropertyValue("YANITID");
                if (objValue == null) return null;
                return ((string)objValue);
            }
            set
            {
                SetPropertyValue("YANITID", value);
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
                // Unboxing to float? needs null or a boxed float. A boxed double throws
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
        /// This is not a store-backed column: it has no TableType attribute and is not read through
        /// GetPropertyValue. It stays null until AddKalem runs or it is assigned, so readers must
        /// check for null.
        /// </summary>
        [ComVisible(false)]
        public List<TBLEFATYANITKALEM> TblEfatYanitKalems { get; set; }

        [ComVisible(false)]
        public void AddKalem(TBLEFATYANITKALEM kalem)
        {
            // The list is created on the first add. An existing list, including one assigned from
            // outside, is appended to and not replaced. Duplicates and null items are added as
            // given.
            if (TblEfatYanitKalems == null) TblEfatYanitKalems = new List<TBLEFATYANITKALEM>();

            TblEfatYanitKalems.Add(kalem);
        }

        /// <summary>
        /// This list is kept separate from TblEfatYanitKalems, and only AddEIrsYanitKalem fills it.
        /// It is null until the first add or an assignment.
        /// </summary>
        [ComVisible(false)]
        public List<TBLEIRSYANITKALEM> TblEirsYanitKalems { get; set; }

        [ComVisible(false)]
        public void AddEIrsYanitKalem(TBLEIRSYANITKALEM eirskalem)
        {
            // This is the same lazy creation as in AddKalem, applied to this list only.
            if (TblEirsYanitKalems == null) TblEirsYanitKalems = new List<TBLEIRSYANITKALEM>();

            TblEirsYanitKalems.Add(eirskalem);
        }

        /// <summary>
        /// This public parameterless constructor is needed for COM clients to create this
        /// ComVisible class.
        /// </summary>
        public TBLEFATYANIT()
        {
        }
    }
}
