namespace Dorlevel.EFatura.DataObjects.Entity
{
    using System;


    /// <summary>
    /// Values live in the TBLBASE property store under keys equal to the property names. A getter
    /// and its setter must use the same key string, or reads miss what writes stored.
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SIRKETLER30 : TBLBASE
    {
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string DEVSIRKET
        {
            get
            {
                object objVal = this.GetPropertyValue("DEVSIRKET");
                // A stored value that is not a string makes this cast throw rather than return
                // null.
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("DEVSIRKET", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public System.Nullable<short> DEVYIL
        {
            get
            {
                object objVal = this.GetPropertyValue("DEVYIL");
                // Unboxing gives null for an unset value, but a value stored as any type other
                // than short, such as a boxed int, throws InvalidCastException.
                return ((System.Nullable<short>)(objVal));
            }
            set
            {
                this.SetPropertyValue("DEVYIL", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string SADECEOKU
        {
            get
            {
                object objVal = this.GetPropertyValue("SADECEOKU");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("SADECEOKU", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string SIRKET
        {
            get
            {
                object objVal = this.GetPropertyValue("SIRKET");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("SIRKET", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public System.Nullable<short> SIRKETYILI
        {
            get
            {
                object objVal = this.GetPropertyValue("SIRKETYILI");
                return ((System.Nullable<short>)(objVal));
            }
            set
            {
                this.SetPropertyValue("SIRKETYILI", value);
            }
        }
    }
}
