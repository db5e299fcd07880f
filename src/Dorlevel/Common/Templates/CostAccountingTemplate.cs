namespace Dorlevel.Common.Templates
{
	using System;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class CostAccountingTemplate : BaseTemplate
	{
		public override string TransformText()
		{
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tdynamic tmpMaliyetMuhasebesi=null;\r\n" +
					"\t\t\ttry\r\n\t\t\t{\r\n                tmpMaliyetMuhasebesi = nx.Kernel.yeniMaliyet(nx.Sirket, TM" +
					"aliyetTipi.mtMaliyetMuhasebesi);\r\n\r\n                tmpMaliyetMuhasebesi.AyKodu = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.AyKodu"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.YilKodu = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.YilKodu"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.YillikIslemYapilacak = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.YillikIslemYapilacak"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.HazirlikYapilacak = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.HazirlikYapilacak"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.MahsupOlusturulacak = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.MahsupOlusturulacak"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.FarkMahsupOlusturulacak = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.FarkMahsupOlusturulacak"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.FarkMahsupAyKodu = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.FarkMahsupAyKodu"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.PaylastirmaHasTutar = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.PaylastirmaHasTutar"]));
			this.Write(";\r\n                tmpMaliyetMuhasebesi.GenelSafhaSayisi = ");
			this.Write(this.ToSafeToken(this.ParamList["MaliyetMuhasebesi.GenelSafhaSayisi"]));
			this.Write(";\r\n\t\t\t\t\r\n                tmpMaliyetMuhasebesi.Calistir();\r\n\t\t\t}\r\n\t\t\tcatch (" +
					"Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmp" +
					"MaliyetMuhasebesi!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpMaliyetMuhasebesi);\r\n\t\t\t}" +
					"\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}
		private string ToSafeToken(object value)
		{
			string text = this.ToStringHelper.ToStringWithCulture(value);
			if (text == null || !System.Text.RegularExpressions.Regex.IsMatch(text, @"\A-?[A-Za-z0-9_.]+\z"))
			{
				throw new ArgumentException("Invalid parameter value.");
			}
			return text;
		}
		private System.Collections.Generic.Dictionary<string, object> _ParamListField;
		private System.Collections.Generic.Dictionary<string, object> ParamList
		{
			get
			{
				return this._ParamListField;
			}
		}
		public override void Initialize()
		{
			base.Initialize();
			if ((this.Errors.HasErrors == false))
			{
				bool paramListValueAcquired = false;
				if (this.Session.ContainsKey("ParamList"))
				{
					_ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
					paramListValueAcquired = true;
				}
				if ((paramListValueAcquired == false))
				{
					object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
					}
				}
			}
		}
	}
}
