namespace Dorlevel.EFatura.DataObjects.Entity
{
    /// <summary>
    /// The class is visible to COM while every property is marked ComVisible(false), so COM clients
    /// see the type but none of these members.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TBLEFATKALEMDELIVERY : TBLBASE
    {
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public int EFATMASINC
        {
            get
            {
                object objVal = this.GetPropertyValue("EFATMASINC");
                // An unset value reads as 0, so a missing key cannot be told apart from a stored
                // 0.
                return ((objVal == null) ? 0 : ((int)(objVal)));
            }
            set
            {
                this.SetPropertyValue("EFATMASINC", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public int INVOICELINEID
        {
            get
            {
                object objVal = this.GetPropertyValue("INVOICELINEID");
                // Same 0 default as EFATMASINC, so callers checking for a missing line ID must
                // treat 0 as unset.
                return ((objVal == null) ? 0 : ((int)(objVal)));
            }
            set
            {
                this.SetPropertyValue("INVOICELINEID", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string DLVSHPTRAHNDACTID
        {
            get
            {
                object objVal = this.GetPropertyValue("DLVSHPTRAHNDACTID");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("DLVSHPTRAHNDACTID", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public decimal DLVSHPTRAHNDACTQUANTITY
        {
            get
            {
                object objVal = this.GetPropertyValue("DLVSHPTRAHNDACTQUANTITY");
                // Unset reads as 0m. The unbox needs an exact boxed decimal, so a stored double or
                // int throws InvalidCastException.
                return ((objVal == null) ? 0 : ((decimal)(objVal)));
            }
            set
            {
                this.SetPropertyValue("DLVSHPTRAHNDACTQUANTITY", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string DLVSHPTRAHNDACTPCKTYPCODE
        {
            get
            {
                object objVal = this.GetPropertyValue("DLVSHPTRAHNDACTPCKTYPCODE");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("DLVSHPTRAHNDACTPCKTYPCODE", value);
            }
        }
    }
}
