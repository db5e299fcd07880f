namespace Dorlevel.Common.Templates
{
	using System;
	using System.Collections.Generic;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class ItemCostCalculationTemplate : BaseTemplate
	{
		private Dictionary<string, object> _ParamListField;
		public override string TransformText()
		{
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tdynamic tmpStokmaliyet = null;\r\n\t\t\t" +
					"try\r\n\t\t\t{\r\n\t\t\t\ttmpStokmaliyet = nx.Kernel.yeniMaliyet(nx.Sirket, TMaliyetTipi.mt" +
					"StokMaliyet);\r\n\t\t\t\tint tmpDynamicDateInc = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["XX_DYNAMICDATE"]));
			this.Write(";\t\t\t\t\r\n\t\t\t\ttmpStokmaliyet.BasTarih = tmpDynamicDateInc==0?DateTime.Parse" +
					"Exact(\"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.BasTarih"])));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc);\r\n\t\t\t\t" +
					"tmpStokmaliyet.BitTarih = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.BitTarih"])));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n                tmpStokmaliyet.YillikIs" +
					"lemYapilacak = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.YillikIslemYapilacak"]));
			this.Write(";\r\n                tmpStokmaliyet.SubelerDahil = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.SubelerDahil"]));
			this.Write(";\r\n                tmpStokmaliyet.SubeBazMaliyetHesapla = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.SubeBazMaliyetHesapla"]));
			this.Write(";\r\n                tmpStokmaliyet.MaliyetMerkezSubeKodu = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.MaliyetMerkezSubeKodu"])));
			this.Write("\";\r\n                tmpStokmaliyet.DonguSayisi = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.DonguSayisi"]));
			this.Write(";\r\n                tmpStokmaliyet.SatIadeDonemORtFiyDegerlen = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.SatIadeDonemORtFiyDegerlen"]));
			this.Write(";\r\n                tmpStokmaliyet.EkMaliyetDagitim = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.EkMaliyetDagitim"]));
			this.Write(";\r\n                tmpStokmaliyet.SerbestDagitimlarDahilEdilmesin = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.SerbestDagitimlarDahilEdilmesin"]));
			this.Write(";\r\n                tmpStokmaliyet.YapKodBazindaMaliyet = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.YapKodBazindaMaliyet"]));
			this.Write(";\r\n                tmpStokmaliyet.TurKisitlamasi = (TTurKisit)");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["Stokmaliyet.TurKisitlamasi"]));
			this.Write(";\r\n                tmpStokmaliyet.Calistir();\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t" +
					"\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif (tmpSt" +
					"okmaliyet != null)\r\n                    Marshal.ReleaseComObject(tmpStokmaliyet);" +
					"\r\n\t\t\t}\t\t\t\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}
		private Dictionary<string, object> ParamList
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
					this._ParamListField = ((Dictionary<string, object>)(this.Session["ParamList"]));
					paramListValueAcquired = true;
				}
				if ((paramListValueAcquired == false))
				{
					object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((Dictionary<string, object>)(data));
					}
				}
			}
		}
	}
}
