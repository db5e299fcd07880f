using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	[Serializable]
	[ComVisible(false)]
	public class TBLISLETMELER : TBLBASE
	{
        [ComVisible(false), TableType]
		public string ADI
		{
			get{return (string)this.GetPropertyValue("ADI");}
			set{this.SetPropertyValue("ADI", value);}
		}
        [ComVisible(false), TableType]
		public string AKTIF
		{
			get{return (string)this.GetPropertyValue("AKTIF");}
			set{this.SetPropertyValue("AKTIF", value);}
		}
        [ComVisible(false), TableType]
		public string C_YEDEK1
		{
			get{return (string)this.GetPropertyValue("C_YEDEK1");}
			set{this.SetPropertyValue("C_YEDEK1", value);}
		}
        [ComVisible(false), TableType]
		public string C_YEDEK2
		{
			get{return (string)this.GetPropertyValue("C_YEDEK2");}
			set{this.SetPropertyValue("C_YEDEK2", value);}
		}
        [ComVisible(false), TableType]
		public decimal? F_YEDEK1
		{
			get{return (decimal?)this.GetPropertyValue("F_YEDEK1");}
			set{this.SetPropertyValue("F_YEDEK1", value);}
		}
        [ComVisible(false), TableType]
		public decimal? F_YEDEK2
		{
			get{return (decimal?)this.GetPropertyValue("F_YEDEK2");}
			set{this.SetPropertyValue("F_YEDEK2", value);}
		}
        [ComVisible(false), TableType]
		public short ISLETME_KODU
		{
			// A missing value reads as 0, so an unset code cannot be told apart from an explicit
			// 0.
			get{return (short?)this.GetPropertyValue("ISLETME_KODU") ?? 0;}
			set{this.SetPropertyValue("ISLETME_KODU", value);}
		}
        [ComVisible(false), TableType]
		public string S_YEDEK1
		{
			get{return (string)this.GetPropertyValue("S_YEDEK1");}
			set{this.SetPropertyValue("S_YEDEK1", value);}
		}
        [ComVisible(false)]
		public string DisplayValue 
		{ 
			get
			{
				// A code of -1 prints as empty, so (5, "Merkez") gives "5-Merkez" and (-1,
				// "Merkez") gives "-Merkez"; a null ADI leaves only the code and dash.
				return string.Format("{0}-{1}", ISLETME_KODU == -1 ? string.Empty : ISLETME_KODU.ToString(), ADI);
			}
		}
	}
}
