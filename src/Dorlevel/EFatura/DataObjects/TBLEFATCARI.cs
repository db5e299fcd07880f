using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// Every column is read and written through the TBLBASE property store by its name string.
    /// Renaming a property does not rename the key it uses.
    /// </summary>
    [ComVisible(false)]
    public class TBLEFATCARI : TBLBASE
    {
        
        #region Attributes

        [ComVisible(false)]
        [TableType()]
        public string ALIAS
        {
            get
            {
                object obj = this.GetPropertyValue("ALIAS");
                // An unset column reads as null. A stored value of any type other than string
                // makes the cast throw InvalidCastException.
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("ALIAS", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string EFATTYPE
        {
            get
            {
                object obj = this.GetPropertyValue("EFATTYPE");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("EFATTYPE", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string IDENTIFIER
        {
            get
            {
                object obj = this.GetPropertyValue("IDENTIFIER");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("IDENTIFIER", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public Nullable<byte> PROFILEID
        {
            get
            {
                object obj = this.GetPropertyValue("PROFILEID");
                // Unboxing to Nullable<byte> works only on a boxed byte. A boxed int or short
                // would throw InvalidCastException even when it fits in the range.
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
        public Nullable<System.DateTime> TARIH
        {
            get
            {
                object obj = this.GetPropertyValue("TARIH");
                // Stays null when the column is unset, unlike the non-nullable TARIH of
                // TBLEFATZARF.
                return ((obj == null)
                            ? ((Nullable<System.DateTime>)(null))
                            : ((Nullable<System.DateTime>)(obj)));
            }
            set
            {
                this.SetPropertyValue("TARIH", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string TITLE
        {
            get
            {
                object obj = this.GetPropertyValue("TITLE");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("TITLE", value);
            }
        }

        [ComVisible(false)]
        [TableType()]
        public string UPDATE_KODU
        {
            get
            {
                object obj = this.GetPropertyValue("UPDATE_KODU");
                return ((obj == null)
                            ? null
                            : ((string)(obj)));
            }
            set
            {
                this.SetPropertyValue("UPDATE_KODU", value);
            }
        }

        #endregion
    }
}
