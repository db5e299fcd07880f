namespace Dorlevel.Common.Templates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EInvoiceCreateDraft : BaseTemplate
    {
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;
        
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBelge)" +
			";\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new List" +
			"<TopluEBelgeSonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eInvPrm = new TopluEBelgeOlusturP" +
			"rm();\r\n\t\t\tint tmpDynamicDateInc = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
            this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.ebtEFat" +
			"ura);\r\n\t\t\t\teInvPrm.EBelgeTip = TEBelgeTip.ebtEFatura;\r\n\t\t\t\teInvPrm.ApiAratabloMu" +
			" = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.ApiAratabloMu"]));
            this.Write(";\r\n\t\t\t\teInvPrm.EFatBelgeTip = (TEFatBelgeTip)");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.EFatBelgeTip"]));
            this.Write(";\r\n\t\t\t\teInvPrm.DisTicaretModulunden = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.DisTicaretModulunden"]));
            this.Write(";\r\n\t\t\t\teInvPrm.BasBelgeNo = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasBelgeNo"])));
            this.Write("\";\r\n\t\t\t\teInvPrm.BitBelgeNo = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitBelgeNo"])));
            this.Write("\";\r\n\t\t\t\teInvPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasTarihi"])));
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t\t" +
			"\t\teInvPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitTarihi"])));
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teInvPrm.BasCariKod = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasCariKod"])));
            this.Write("\";\r\n\t\t\t\teInvPrm.BitCariKod = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitCariKod"])));
            this.Write("\";\r\n\t\t\t\teInvPrm.BasProjeKodu = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasProjeKodu"])));
            this.Write("\";\r\n\t\t\t\teInvPrm.BitProjeKodu = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitProjeKodu"])));
            this.Write("\";\r\n\t\t\t\teInvPrm.SubelerDahil = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.SubelerDahil"]));
            this.Write(";\r\n\t\t\t\teInvPrm.SatirdaIskDikkatAlma = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.SatirdaIskDikkatAlma"]));
            this.Write(";\r\n\t\t\t\teInvPrm.SiparisBas = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.SiparisBas"]));
            this.Write(";\r\n\t\t\t\teInvPrm.BedelsizIhracat = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BedelsizIhracat"]));
            this.Write(";\r\n\t\t\t\teInvPrm.KalemlerKumule = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.KalemlerKumule"]));
            this.Write(";\r\n\t\t\t\teInvPrm.TeslimCari = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.TeslimCari"]));
            this.Write(";\r\n\t\t\t\tint dizayn;\r\n                if (int.TryParse(\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.DizaynNo"])));
            this.Write("\", out dizayn) && dizayn > 0)\r\n                {\r\n                    eInvPr" +
			"m.DizaynNo = dizayn;\r\n                }\t\t\t\t\r\n\t\t\t\teInvPrm.DovizliDegerBas = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.DovizliDegerBas"]));
            this.Write(";\r\n\t\t\t\teInvPrm.TaslakOlustur = true;\r\n\t\t\t\r\n\t\t\t\teDoc.TopluEBelgeOlustur" +
			"(eInvPrm);\r\n\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n  " +
			"              {\r\n                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));" +
			"\r\n                }\r\n                foreach (TopluEBelgeSonuc item in docs)" +
			"\r\n                {\r\n                    if (item.TaslakIslemAciklamasi.Star" +
			"tsWith(\"NOK\"))\r\n                    {\r\n                        failedDocs" +
			" = failedDocs == \"\" ? item.BelgeNo : failedDocs + \", \" + item.BelgeNo;           " +
			"             \r\n                    }\r\n                }\r\n                if (" +
			"!string.IsNullOrEmpty(failedDocs))\r\n                {\r\n                    t" +
			"hrow new Exception(failedDocs+\" belgelerini taslak oluştururken hata oluştu.\");\r\n" +
			"                }\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t" +
			"\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tMarshal.ReleaseComObject(eDoc);\r\n         " +
			"       Marshal.ReleaseComObject(eInvPrm);\r\n\t\t\t}\r\n\t\t}");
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
                bool paramLoaded1 = false;
                if (this.Session.ContainsKey("ParamList"))
                {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    paramLoaded1 = true;
                }
                if ((paramLoaded1 == false))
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
