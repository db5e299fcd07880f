using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	/// <summary>
	/// Serializable property-bag row that Label identifies by SIRKET and ISLETME_KODU. Only the
	/// [TableType] members go through the bag. The last two auto-properties are held in ordinary
	/// fields.
	/// </summary>
	[ComVisible(true)]
	[Serializable]
	public class TBLEIMZAREG : TBLBASE
	{
		[ComVisible(false)]
		[TableType]
		public string C_YEDEK1
		{
			get
			{
				object obj = GetPropertyValue("C_YEDEK1");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("C_YEDEK1", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string C_YEDEK2
		{
			get
			{
				object obj = GetPropertyValue("C_YEDEK2");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("C_YEDEK2", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? CERTIFICATE_HANDLE
		{
			get
			{
				object obj = GetPropertyValue("CERTIFICATE_HANDLE");
				// The int? unbox works only for a boxed int. A boxed short or long throws
				// InvalidCastException.
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("CERTIFICATE_HANDLE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string COMPUTERNAME
		{
			get
			{
				object obj = GetPropertyValue("COMPUTERNAME");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("COMPUTERNAME", value); }
		}
		[ComVisible(false)]
		[TableType]
		public DateTime? D_YEDEK1
		{
			get
			{
				object obj = GetPropertyValue("D_YEDEK1");
				return obj != null ? (DateTime?)obj : new DateTime?();
			}
			set { SetPropertyValue("D_YEDEK1", value); }
		}
		[ComVisible(false)]
		[TableType]
		public DateTime? D_YEDEK2
		{
			get
			{
				object obj = GetPropertyValue("D_YEDEK2");
				return obj != null ? (DateTime?)obj : new DateTime?();
			}
			set { SetPropertyValue("D_YEDEK2", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? F_YEDEK1
		{
			get
			{
				object obj = GetPropertyValue("F_YEDEK1");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("F_YEDEK1", value); }
		}
		[ComVisible(false)]
		[TableType]
		public Decimal? F_YEDEK2
		{
			get
			{
				object obj = GetPropertyValue("F_YEDEK2");
				return obj != null ? (Decimal?)obj : new Decimal?();
			}
			set { SetPropertyValue("F_YEDEK2", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? I_YEDEK1
		{
			get
			{
				object obj = GetPropertyValue("I_YEDEK1");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("I_YEDEK1", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? I_YEDEK2
		{
			get
			{
				object obj = GetPropertyValue("I_YEDEK2");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("I_YEDEK2", value); }
		}
		[ComVisible(false)]
		[TableType]
		public short? INTEGRATOR_BRANCH
		{
			get
			{
				object obj = GetPropertyValue("INTEGRATOR_BRANCH");
				// Must be stored as a boxed short. A boxed int fails the short? unbox.
				return obj != null ? (short?)obj : new short?();
			}
			set { SetPropertyValue("INTEGRATOR_BRANCH", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string INTEGRATOR_OLDDATA
		{
			get
			{
				object obj = GetPropertyValue("INTEGRATOR_OLDDATA");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("INTEGRATOR_OLDDATA", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string INTEGRATOR_PASSWORD
		{
			get
			{
				object obj = GetPropertyValue("INTEGRATOR_PASSWORD");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("INTEGRATOR_PASSWORD", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string INTEGRATOR_USER
		{
			get
			{
				object obj = GetPropertyValue("INTEGRATOR_USER");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("INTEGRATOR_USER", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string INTEGRATOR_VERSION
		{
			get
			{
				object obj = GetPropertyValue("INTEGRATOR_VERSION");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("INTEGRATOR_VERSION", value); }
		}
		[ComVisible(false)]
		[TableType]
		public short ISLETME_KODU
		{
			get
			{
				object obj = GetPropertyValue("ISLETME_KODU");
				// An unset value reads as 0, which then shows up in Label as the suffix _0.
				return obj != null ? (short)obj : (short)0;
			}
			set { SetPropertyValue("ISLETME_KODU", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? PRIVATEKEY_HANDLE
		{
			get
			{
				object obj = GetPropertyValue("PRIVATEKEY_HANDLE");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("PRIVATEKEY_HANDLE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? PUBLICKEY_HANDLE
		{
			get
			{
				object obj = GetPropertyValue("PUBLICKEY_HANDLE");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("PUBLICKEY_HANDLE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string S_YEDEK1
		{
			get
			{
				object obj = GetPropertyValue("S_YEDEK1");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("S_YEDEK1", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string S_YEDEK2
		{
			get
			{
				object obj = GetPropertyValue("S_YEDEK2");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("S_YEDEK2", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string SEAL_LIBRARY
		{
			get
			{
				object obj = GetPropertyValue("SEAL_LIBRARY");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("SEAL_LIBRARY", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string SEAL_PASSWORD
		{
			get
			{
				object obj = GetPropertyValue("SEAL_PASSWORD");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("SEAL_PASSWORD", value); }
		}
		[ComVisible(false)]
		[TableType]
		public bool SEAL_USAGE
		{
			get
			{
				object obj = GetPropertyValue("SEAL_USAGE");
				// An unset value reads as false, the same as an explicit false.
				return obj != null && (bool)obj;
			}
			set { SetPropertyValue("SEAL_USAGE", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string SIRKET
		{
			get
			{
				object obj = GetPropertyValue("SIRKET");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("SIRKET", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? SLOTID
		{
			get
			{
				object obj = GetPropertyValue("SLOTID");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("SLOTID", value); }
		}
		[ComVisible(false)]
		[TableType]
		public bool TEST
		{
			get
			{
				object obj = GetPropertyValue("TEST");
				// An unset value reads as false.
				return obj != null && (bool)obj;
			}
			set { SetPropertyValue("TEST", value); }
		}

		[ComVisible(false)]
		public string Label
		{
			// For SIRKET "ABC" and ISLETME_KODU 7 this gives "ABC_7". A null SIRKET gives "_7",
			// because string.Format writes null as empty.
			get { return string.Format("{0}_{1}", SIRKET, ISLETME_KODU); }
		}

		/// <summary>
		/// Plain auto-property outside the property bag. This class never passes it through
		/// GetPropertyValue or SetPropertyValue.
		/// </summary>
		[ComVisible(false)]
		public string OzelDonemAyYil { get; set; }

		/// <summary>
		/// Also outside the property bag; it is 0 on a new instance.
		/// </summary>
		[ComVisible(false)]
		public int SirketYili { get; set; }
	}
}
