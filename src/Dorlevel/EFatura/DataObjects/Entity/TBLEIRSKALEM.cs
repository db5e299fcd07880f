using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	/// <summary>
	/// Row held in the TBLBASE property bag. The members are hidden from COM, although the class is
	/// visible.
	/// </summary>
	[ComVisible(true)]
	public class TBLEIRSKALEM : TBLBASE
	{
		[ComVisible(false)]
		[TableType]
		public int? EIRSMASINC
		{
			get
			{
				object obj = GetPropertyValue("EIRSMASINC");
				// An unset value reads as null, unlike EFATMASINC on the tax rows, which reads as
				// 0.
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("EIRSMASINC", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string OLCUBR
		{
			get
			{
				object obj = GetPropertyValue("OLCUBR");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("OLCUBR", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string STOK_ADI
		{
			get
			{
				object obj = GetPropertyValue("STOK_ADI");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("STOK_ADI", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string STOK_KODU
		{
			get
			{
				object obj = GetPropertyValue("STOK_KODU");
				return obj != null ? (string)obj : (string)null;
			}
			// Stores SafeSubstring(0, 35) of the input, so reading back may not equal what was
			// assigned.
			set { SetPropertyValue("STOK_KODU", value.SafeSubstring(0, 35)); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? STRA_GCMIK
		{
			get
			{
				object obj = GetPropertyValue("STRA_GCMIK");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("STRA_GCMIK", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string SIPARISNO
		{
			get
			{
				object obj = GetPropertyValue("SIPARISNO");
				return obj != null ? (string)obj : (string)null;
			}
			// Goes through SafeSubstring(0, 35) like STOK_KODU. The getter returns that result,
			// not the assigned string.
			set { SetPropertyValue("SIPARISNO", value.SafeSubstring(0, 35)); }
		}
		[ComVisible(false)]
		[TableType]
		public int? SIPKONT
		{
			get
			{
				object obj = GetPropertyValue("SIPKONT");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("SIPKONT", value); }
		}
		[ComVisible(false)]
		[TableType]
		public DateTime? SIPARIS_TARIH
		{
			get
			{
				object obj = GetPropertyValue("SIPARIS_TARIH");
				return obj != null ? (DateTime?)obj : new DateTime?();
			}
			set { SetPropertyValue("SIPARIS_TARIH", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? SIRA
		{
			get
			{
				object obj = GetPropertyValue("SIRA");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("SIRA", value); }
		}
	}
}
