using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	/// <summary>
	/// Line-level tax row held in the TBLBASE property bag. The class is COM-visible, but every
	/// member is hidden from COM. Each key string repeats its property name as a literal, so
	/// renaming a property means changing its key too.
	/// </summary>
	[ComVisible(true)]
	public class TBLEFATKALEMTAX : TBLBASE
	{
		[ComVisible(false)]
		[TableType]
		public Decimal? BASEUNITMEASURE
		{
			get
			{
				object obj = GetPropertyValue("BASEUNITMEASURE");
				// The stored object must be a boxed decimal. Unboxing a boxed int or double here
				// throws InvalidCastException.
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("BASEUNITMEASURE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? CALCULATIONSEQUENCENUMERIC
		{
			get
			{
				object obj = GetPropertyValue("CALCULATIONSEQUENCENUMERIC");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("CALCULATIONSEQUENCENUMERIC", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int EFATMASINC
		{
			get
			{
				object obj = GetPropertyValue("EFATMASINC");
				// An unset value reads as 0, so 0 cannot be told apart from unset.
				return obj != null ? (int)obj : 0;
			}
			set { SetPropertyValue("EFATMASINC", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int INVOICELINEID
		{
			get
			{
				object obj = GetPropertyValue("INVOICELINEID");
				// As with EFATMASINC, an unset value reads as 0.
				return obj != null ? (int)obj : 0;
			}
			set { SetPropertyValue("INVOICELINEID", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string NAME
		{
			get
			{
				object obj = GetPropertyValue("NAME");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("NAME", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? PERUNITAMOUNT
		{
			get
			{
				object obj = GetPropertyValue("PERUNITAMOUNT");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("PERUNITAMOUNT", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? TAXABLEAMOUNT
		{
			get
			{
				object obj = GetPropertyValue("TAXABLEAMOUNT");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("TAXABLEAMOUNT", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? TAXAMOUNT
		{
			get
			{
				object obj = GetPropertyValue("TAXAMOUNT");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("TAXAMOUNT", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string TAXEXEMPTIONREASON
		{
			get
			{
				object obj = GetPropertyValue("TAXEXEMPTIONREASON");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("TAXEXEMPTIONREASON", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? TAXEXEMPTIONREASONCODE
		{
			get
			{
				object obj = GetPropertyValue("TAXEXEMPTIONREASONCODE");
				return new int?(obj != null ? (int)obj : 0);
			}
			set { SetPropertyValue("TAXEXEMPTIONREASONCODE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? TAXPERCENT
		{
			get
			{
				object obj = GetPropertyValue("TAXPERCENT");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("TAXPERCENT", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string TAXTYPECODE
		{
			get
			{
				object obj = GetPropertyValue("TAXTYPECODE");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("TAXTYPECODE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? TRANSACTIONCURRENCYTAXAMOUNT
		{
			get
			{
				object obj = GetPropertyValue("TRANSACTIONCURRENCYTAXAMOUNT");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("TRANSACTIONCURRENCYTAXAMOUNT", value); }
		}
	}
}
