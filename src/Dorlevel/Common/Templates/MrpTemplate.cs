namespace Dorlevel.Common.Templates
{
	using System;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class MrpTemplate : BaseTemplate
	{
		private System.Collections.Generic.Dictionary<string, object> _ParamListField;
		
		public override string TransformText()
		{
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tMrp tmpMrp = default(Mrp);\r" +
					"\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpMrp = nx.Kernel.yeniMrp(nx.Sirket);\r\n\t\t\t\tint" +
					" tmpDynamicDateInc = ");
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList[ "XX_DYNAMICDATE"]));
			this.Write(";\r\n\t\t\t\ttmpMrp.BASTAR = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.BASTAR"] )));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\ttmpMrp.BITTAR = tmpDynamicD" +
					"ateInc==0?DateTime.ParseExact(\"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.BITTAR"] )));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(tmpDynamicDateInc);\r\n\t\t\t\tt" +
					"mpMrp.Detayli = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.Detayli"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.BakKont = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.BakKont"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.GnlYapKodDestek = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.GnlYapKodDestek"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.YapKodKontrol = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.YapKodKontrol"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.IsEmrHaricNoBas = \"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.IsEmrHaricNoBas"] )));
			this.Write("\";\r\n\t\t\t\ttmpMrp.IsEmrHaricNoBit = \"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.IsEmrHaricNoBit"] )));
			this.Write("\";\r\n\t\t\t\ttmpMrp.IsEmriKont = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.IsEmriKont"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.MamKont = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.MamKont"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.MinStokBak = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.MinStokBak"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.SipKont = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.SipKont"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.IleriTarihliBelgelerledeEsles = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.IleriTarihliBelgelerledeEsle" +
						"s"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.EslesenMevcutBelgeMiktarArttir = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.EslesenMevcutBelgeMiktarArtt" +
						"ir"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.PlanliSiparisIcinIsEmriAcilmasin = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.PlanliSiparisIcinIsEmriAcilm" +
						"asin"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.FabrikaKodu = \"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.FabrikaKodu"] )));
			this.Write("\";\r\n\t\t\t\ttmpMrp.BelgeEslesmedeKumulasyonKontrol = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.BelgeEslesmedeKumulasyonKont" +
						"rol"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.KapasiteKullanimlariKontrolEdilsin = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.KapasiteKullanimlariKontrolE" +
						"dilsin"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.KapasiteDengelemeYapilsin = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.KapasiteDengelemeYapilsin"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.KapasiteIhtiyaclariBolunsun = (TKapBolmePol)");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.KapasiteIhtiyaclariBolunsun"]));
			this.Write(";\r\n\t\t\t\ttmpMrp.VardiyaPlanNo = \"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.VardiyaPlanNo"] )));
			this.Write("\";\r\n\t\t\t\ttmpMrp.FazlaMesaiKullanilsin = ");
this.Write(this.ToStringHelper.ToStringWithCulture( ParamList[ "MRP.FazlaMesaiKullanilsin"] ));
			this.Write(";\r\n\t\t\t\ttmpMrp.MGPCalistir();\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r" +
					"\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpMrp!=null)\r\n\t\t\t\t\t" +
					"Marshal.ReleaseComObject(tmpMrp);\r\n\t\t\t}\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}
		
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
				bool ParamListValueAcquired = false;
				if (this.Session.ContainsKey("ParamList"))
				{
					this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
					ParamListValueAcquired = true;
				}
				if ((ParamListValueAcquired == false))
				{
					object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
					}
				}
			}
		}
	}
}
