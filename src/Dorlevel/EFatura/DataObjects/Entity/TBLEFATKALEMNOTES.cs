namespace Dorlevel.EFatura.DataObjects.Entity
{
    using System;

    /// <summary>
    /// String properties return null when their key is unset. A stored value of another type makes
    /// the cast throw.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TBLEFATKALEMNOTES : TBLBASE
    {
        /// <summary>
        /// Unlike in TBLEFATKALEMDELIVERY, EFATMASINC is nullable here, so an unset value stays
        /// null instead of reading as 0.
        /// </summary>
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public Nullable<int> EFATMASINC
        {
            get
            {
                object objVal = this.GetPropertyValue("EFATMASINC");
                // The unbox succeeds only for null or a boxed int. A boxed long or short stored
                // under this key throws InvalidCastException.
                return ((System.Nullable<int>)(objVal));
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
                // An unset line ID reads as 0, the same as a stored 0.
                return ((objVal == null) ? 0 : ((int)(objVal)));
            }
            set
            {
                this.SetPropertyValue("INVOICELINEID", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string CAPTION
        {
            get
            {
                object objVal = this.GetPropertyValue("CAPTION");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("CAPTION", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string DESCRIPTION
        {
            get
            {
                object objVal = this.GetPropertyValue("DESCRIPTION");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("DESCRIPTION", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public string NOTE
        {
            get
            {
                object objVal = this.GetPropertyValue("NOTE");
                return ((objVal == null) ? null : ((string)(objVal)));
            }
            set
            {
                this.SetPropertyValue("NOTE", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public Nullable<int> TAG
        {
            get
            {
                object objVal = this.GetPropertyValue("TAG");
                // TAG keeps null distinct from 0, unlike INVOICELINEID and INCKEYNO.
                return ((System.Nullable<int>)(objVal));
            }
            set
            {
                this.SetPropertyValue("TAG", value);
            }
        }
        
        [Dorlevel.EFatura.DataObjects.Entity.TableType()]
        [System.Runtime.InteropServices.ComVisible(false)]
        public int INCKEYNO
        {
            get
            {
                object objVal = this.GetPropertyValue("INCKEYNO");
                // Reads 0 when unset. As with the other int properties, only an exact boxed int is
                // accepted.
                return ((objVal == null) ? 0 : ((int)(objVal)));
            }
            set
            {
                this.SetPropertyValue("INCKEYNO", value);
            }
        }
    }
}
