using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	/// <summary>
	/// Serializable property-bag row hidden from COM as a whole, unlike the other entity classes
	/// here.
	/// </summary>
	[ComVisible(false)]
	[Serializable]
	public class TBLEVRAK : TBLBASE
	{
		[ComVisible(false)]
		[TableType]
		public string ACIKLAMA
		{
			get
			{
				object obj = GetPropertyValue("ACIKLAMA");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("ACIKLAMA", value); }
		}
		[ComVisible(false)]
		[TableType]
		public byte[] BILGI
		{
			get
			{
				object obj = GetPropertyValue("BILGI");
				// Returned as stored, with no check against BILGIBOYUT.
				return obj != null ? (byte[])obj : (byte[])null;
			}
			set { SetPropertyValue("BILGI", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int BILGIBOYUT
		{
			get
			{
				object obj = GetPropertyValue("BILGIBOYUT");
				return obj != null ? (int)obj : 0;
			}
			// Set independently of BILGI. Nothing here derives it from the array length, so
			// setting BILGI leaves this value unchanged.
			set { SetPropertyValue("BILGIBOYUT", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string DOSYAADI
		{
			get
			{
				object obj = GetPropertyValue("DOSYAADI");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("DOSYAADI", value); }
		}
		[ComVisible(false)]
		[TableType]
		public DateTime? DUZELTTAR
		{
			get
			{
				object obj = GetPropertyValue("DUZELTTAR");
				return obj != null ? (DateTime?)obj : new DateTime?();
			}
			set { SetPropertyValue("DUZELTTAR", value); }
		}
		[ComVisible(false)]
		[TableType]
		public byte? EVRAKTIPI
		{
			get
			{
				object obj = GetPropertyValue("EVRAKTIPI");
				return obj != null ? (byte?)obj : new byte?();
			}
			set { SetPropertyValue("EVRAKTIPI", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int KAYITNO
		{
			get
			{
				object obj = GetPropertyValue("KAYITNO");
				// An unset value reads as 0, the same as a stored 0.
				return obj != null ? (int)obj : 0;
			}
			set { SetPropertyValue("KAYITNO", value); }
		}
		[ComVisible(false)]
		[TableType]
		public DateTime? KAYITTAR
		{
			get
			{
				object obj = GetPropertyValue("KAYITTAR");
				return obj != null ? (DateTime?)obj : new DateTime?();
			}
			set { SetPropertyValue("KAYITTAR", value); }
		}
		[ComVisible(false)]
		[TableType]
		public string KOD
		{
			get
			{
				object obj = GetPropertyValue("KOD");
				return obj != null ? (string)obj : (string)null;
			}
			set { SetPropertyValue("KOD", value); }
		}
		[ComVisible(false)]
		[TableType]
		public int? KULID
		{
			get
			{
				object obj = GetPropertyValue("KULID");
				return obj != null ? (int?)obj : new int?();
			}
			set { SetPropertyValue("KULID", value); }
		}
		[ComVisible(false)]
		[TableType]
		public byte TABLOTIPI
		{
			get
			{
				object obj = GetPropertyValue("TABLOTIPI");
				// Non-nullable, unlike EVRAKTIPI, so an unset value reads as 0 rather than null.
				return obj != null ? (byte)obj : (byte)0;
			}
			set { SetPropertyValue("TABLOTIPI", value); }
		}
	}
}
