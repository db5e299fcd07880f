/*
 * Holds one response line as typed properties over the TBLBASE keyed store, each read and written
 * under a key equal to its own name. Unset values read as null, an empty Nullable or 0, and only
 * LINE_DESCRIPTION passes its input through SafeSubstring before storing.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
	
	/// <summary>
	/// EFATURA => 24 KALEM_TIP=0
    /// EARSIV  => 3  KALEM_TIP=0
	/// </summary>
	[ComVisible(false)]
	public class TBLEFATYANITKALEM: TBLBASE
	{
        /// <summary>
        /// EFATYANITINC
        ///EFATYANITID
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public int EFATYANITINC
        {
            get
            {
                object o = this.GetPropertyValue("EFATYANITINC");
                // A missing EFATYANITINC reads as 0, which an unset reference cannot be told apart
                // from. A stored value must be a boxed int for the unbox to succeed.
                return ((o == null) ? 0 : ((int)o));
            }
            set
            {
                this.SetPropertyValue("EFATYANITINC", value);
            }
        }
        /// <summary>
        /// LINE_ID
        /// Yanıt Sıra No
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> LINE_ID
        {
            get
            {
                object o = this.GetPropertyValue("LINE_ID");
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("LINE_ID", value);
            }
        }
        /// <summary>
        /// LINE_EX_AMOUNT
        /// Geri ödeme tutarı
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<decimal> LINE_EX_AMOUNT
        {
            get
            {
                object o = this.GetPropertyValue("LINE_EX_AMOUNT");
                // Unboxing to decimal? needs a boxed decimal. A stored double amount such as 12.5
                // throws InvalidCastException instead of converting.
                return ((o == null) ? new System.Nullable<decimal>() : ((System.Nullable<decimal>)o));
            }
            set
            {
                this.SetPropertyValue("LINE_EX_AMOUNT", value);
            }
        }
        /// <summary>
        /// LINE_RESPONSE
        /// EFATYANITRESPONSECODE
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public System.Nullable<int> LINE_RESPONSE
        {
            get
            {
                object o = this.GetPropertyValue("LINE_RESPONSE");
                return ((o == null) ? new System.Nullable<int>() : ((System.Nullable<int>)o));
            }
            set
            {
                this.SetPropertyValue("LINE_RESPONSE", value);
            }
        }
        /// <summary>
        /// LINE_DESCRIPTION
        /// EFATYANITRESPONSEDESC
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public string LINE_DESCRIPTION
        {
            get
            {
                object o = this.GetPropertyValue("LINE_DESCRIPTION");
                return ((o == null) ? null : ((string)o));
            }
            set
            {
                // Only the SafeSubstring(0, 100) result of the incoming text is stored, not the
                // raw argument. The other properties here store their values unchanged.
                this.SetPropertyValue("LINE_DESCRIPTION", value.SafeSubstring(0, 100));
            }
        }
    }
	
}
