/*
 * Holds ZARFID, UUID and USERID as typed properties over the TBLBASE keyed store, each read and
 * written under a key equal to its name. The class is COM-visible while all three properties are
 * hidden from COM.
 */
using System;
using System.Runtime.InteropServices;
using Ionic.Zip;

namespace Dorlevel.EFatura.DataObjects
{
    [ComVisible(true)]
    public class TBLENTEGEFAT : TBLBASE
    {
        [ComVisible(false)]
        [TableType]
        public String ZARFID
        {
            get
            {
                object o = GetPropertyValue("ZARFID");
                return ((o == null) ? null : ((String)o));
            }
            set { SetPropertyValue("ZARFID", value); }
        }
        
        [ComVisible(false)]
        [TableType]
        public String UUID
        {
            get
            {
                object o = GetPropertyValue("UUID");
                return ((o == null) ? null : ((String)o));
            }
            set { SetPropertyValue("UUID", value); }
        }

        [ComVisible(false)]
        [TableType]
        public int USERID
        {
            get
            {
                object o = GetPropertyValue("USERID");
                // An unset USERID reads as 0, and a stored value must be a boxed int for the unbox
                // to succeed.
                return ((o == null) ? 0 : ((int)o));
            }
            set { SetPropertyValue("USERID", value); }
        }
    }
}
