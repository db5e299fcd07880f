using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// Exposed to COM as a type while each column below is ComVisible(false), so a COM client gets
    /// none of these properties from this class.
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATNOTES : TBLBASE
    {
        #region commonData

        
        [ComVisible(false)]
        [TableType()]
        public string CAPTION
        {
            get { var objVal = this.GetPropertyValue("CAPTION");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("CAPTION", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string DESCRIPTION
        {
            get { var objVal = this.GetPropertyValue("DESCRIPTION");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("DESCRIPTION", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public int? EFATMASINC
        {
            // As in the master record, the read unboxes directly, so the stored value must be a
            // boxed int; any other numeric type throws InvalidCastException.
            get { var objVal = this.GetPropertyValue("EFATMASINC");return objVal == null ? (int?)null : (int?)objVal; }
            set { this.SetPropertyValue("EFATMASINC", value); }
        }

        [ComVisible(false)]
        [TableType()]
        public string NOTE
        {
            get { var objVal = this.GetPropertyValue("NOTE");return objVal == null ? null : (string)objVal; }
            set { this.SetPropertyValue("NOTE", value); }
        }

        
        [ComVisible(false)]
        [TableType()]
        public int? TAG
        {
            get { var objVal = this.GetPropertyValue("TAG");return objVal == null ? (int?)null : (int?)objVal; }
            set { this.SetPropertyValue("TAG", value); }
        }

        #endregion
    }
}
