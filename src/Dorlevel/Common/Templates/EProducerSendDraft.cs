namespace Dorlevel.Common.Templates 
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	
	/// <summary>
	/// Class to produce the template output
	/// </summary>
	
	#line 1 "C:\projects\DorlevelLibrary\Dorlevel.Common\DorlevelTemplates\EProducerSendDraft.tt"
	[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
	public class EProducerSendDraft : BaseTemplate
	{
#line hidden
		/// <summary>
		/// Create the template output
		/// </summary>
		public override string TransformText()
		{
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBelge" +
					");\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new List<" +
					"TopluEBelgeSonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eProPrm = new TopluEBelgeOlusturPr" +
					"m();\r\n\t\t\tint tmpDynamicDateInc = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
			this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.e" +
					"btEMust);\r\n\t\t\t\teProPrm.EBelgeTip = TEBelgeTip.ebtEMust;\r\n\t\t\t\teProPrm.BasBelgeNo" +
					" = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BasBelgeNo"])));
			this.Write("\";\r\n\t\t\t\teProPrm.BitBelgeNo = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BitBelgeNo"])));
			this.Write("\";\r\n\t\t\t\teProPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BasTarihi"])));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t\t\t" +
					"\teProPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BitTarihi"])));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teProPrm.BasCariKod = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BasCariKod"])));
			this.Write("\";\r\n\t\t\t\teProPrm.BitCariKod = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BitCariKod"])));
			this.Write("\";\r\n\t\t\t\teProPrm.BasProjeKodu = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BasProjeKodu"])));
			this.Write("\";\r\n\t\t\t\teProPrm.BitProjeKodu = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.BitProjeKodu"])));
			this.Write("\";\r\n\t\t\t\teProPrm.SubelerDahil = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.SubelerDahil"]));
			this.Write(";\r\n\t\t\t\teProPrm.EMustBelgeTip = (TEMustBelgeTip)");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eProPrm.EMustBelgeTip"]));
			this.Write(";\r\n\t\t\t\teProPrm.TaslakGonder = true;\r\n\r\n\t\t\t\teDoc.TopluEBelgeGonder(eProPrm);\r\n" +
					"\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n                {\r\n   " +
					"                 docs.Add(eDoc.TopluEBelgeSonucGetir(i));\r\n                }\r\n     " +
					"           foreach (TopluEBelgeSonuc item in docs)\r\n                {\r\n            " +
					"        if (item.GonderimIslemAciklamasi.StartsWith(\"NOK\"))\r\n                    {\r\n  " +
					"                      failedDocs = failedDocs == \"\" ? item.BelgeNo : failedDocs + \", " +
					"\" + item.BelgeNo;                        \r\n                    }\r\n                }" +
					"\r\n                if (!string.IsNullOrEmpty(failedDocs))\r\n                {\r\n         " +
					"           throw new Exception(failedDocs+\" belgelerini gönderirken hata oluştu. Detaylar" +
					" için log kayıtlarını inceleyin.\");\r\n                }\r\n\t\t\t}\r\n\t\t\tcatch (Exception" +
					" ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tMarshal.Releas" +
					"eComObject(eDoc);\r\n                Marshal.ReleaseComObject(eProPrm);\r\n\t\t\t}\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}
		private Dictionary<string, object> _ParamListField;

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
					object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((Dictionary<string, object>)(data));
					}
				}
			}
		}
	}
	
	#line default
	#line hidden
}
