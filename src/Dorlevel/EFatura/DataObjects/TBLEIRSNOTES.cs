using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// COM clients see this type, but its column properties are hidden from them by
    /// ComVisible(false). Each property uses a key equal to its own name.
    /// </summary>
    [ComVisible(true)]
    public class TBLEIRSNOTES : TBLBASE
    {
        [ComVisible(false)]
        [TableType]
        public string CAPTION
        {
            get { object val = GetPropertyValue("CAPTION"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("CAPTION", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string DESCRIPTION
        {
            get { object val = GetPropertyValue("DESCRIPTION"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("DESCRIPTION", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.Int32? EIRSMASINC
        {
            // This is nullable, so an unset value reads as an empty int? and not 0. The stored
            // object must be a boxed int. Any other boxed type throws InvalidCastException.
            get { object val = GetPropertyValue("EIRSMASINC"); if (val == null) return new System.Int32?() ; else return (System.Int32?)val; }
            set { SetPropertyValue("EIRSMASINC", value); }
        }
        [ComVisible(false)]
        [TableType]
        public string NOTE
        {
            get { object val = GetPropertyValue("NOTE"); if (val == null) return null ; else return (string)val; }
            set { SetPropertyValue("NOTE", value); }
        }
        [ComVisible(false)]
        [TableType]
        public System.Int32? TAG
        {
            get { object val = GetPropertyValue("TAG"); if (val == null) return new System.Int32?() ; else return (System.Int32?)val; }
            set { SetPropertyValue("TAG", value); }
        }
    }
}
