namespace Dorlevel.EFatura.DataObjects.Entity
{
    using System;


    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TBLISLETMELER : TBLBASE
    {
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public System.Nullable<short> ISLETME_KODU
        {
            get
            {
                object objVal = this.GetPropertyValue("ISLETME_KODU");
                return ((System.Nullable<short>)(objVal));
            }
            set
            {
                this.SetPropertyValue("ISLETME_KODU", value);
            }
        }

        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string ADI
        {
            get
            {
                object objVal = this.GetPropertyValue("ADI");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("ADI", value);
            }
        }
    }
}
