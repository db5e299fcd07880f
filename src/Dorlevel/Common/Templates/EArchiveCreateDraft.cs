namespace Dorlevel.Common.Templates
{
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EArchiveCreateDraft : BaseTemplate
    {
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;
        
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBel" +
                    "ge);\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new L" +
                    "ist<TopluEBelgeSonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eArPrm = new TopluEBelgeOlus" +
                    "turPrm();\r\n\t\t\tint tmpDynamicDateInc = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
            this.Write(";\t\t\t\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeT" +
                    "ip.ebtArsiv);\r\n\t\t\t\teArPrm.EBelgeTip = TEBelgeTip.ebtArsiv;\r\n\t\t\t\teArPrm.ApiAratabl" +
                    "oMu = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.ApiAratabloMu"]));
            this.Write(";\r\n\t\t\t\teArPrm.GonderimSekliEPosta = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.GonderimSekliEPosta"]));
            this.Write(";\r\n\t\t\t\teArPrm.InternetTipliFatura = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.InternetTipliFatura"]));
            this.Write(";\r\n\t\t\t\teArPrm.BasBelgeNo = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasBelgeNo"])));
            this.Write("\";\r\n\t\t\t\teArPrm.BitBelgeNo = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitBelgeNo"])));
            this.Write("\";\r\n\t\t\t\teArPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasTarihi"])));
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t\t\t" +
                    "\teArPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitTarihi"])));
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teArPrm.BasCariKod = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasCariKod"])));
            this.Write("\";\r\n\t\t\t\teArPrm.BitCariKod = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitCariKod"])));
            this.Write("\";\r\n\t\t\t\teArPrm.BasProjeKodu = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasProjeKodu"])));
            this.Write("\";\r\n\t\t\t\teArPrm.BitProjeKodu = \"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitProjeKodu"])));
            this.Write("\";\r\n\t\t\t\teArPrm.SubelerDahil = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.SubelerDahil"]));
            this.Write(";\t\t\t\r\n\t\t\t\teArPrm.KalemlerKumule = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.KalemlerKumule"]));
            this.Write(";\r\n\t\t\t\teArPrm.TeslimCari = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.TeslimCari"]));
            this.Write(";\r\n\t\t\t\tint dizayn;\r\n                if (int.TryParse(\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.DizaynNo"])));
            this.Write("\", out dizayn) && dizayn > 0)\r\n                {\r\n                    eArPrm.Dizayn" +
                    "No = dizayn;\r\n                }\t\t\t\r\n\t\t\t\teArPrm.DovizliDegerBas = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eArPrm.DovizliDegerBas"]));
            this.Write(";\r\n\t\t\t\teArPrm.TaslakOlustur = true;\r\n\t\t\t\r\n\t\t\t\teDoc.TopluEBelgeOlustur(eArPr" +
                    "m);\r\n\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n                {\r" +
                    "\n                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));\r\n                }\r\n" +
                    "                foreach (TopluEBelgeSonuc item in docs)\r\n                {\r\n    " +
                    "                if (item.TaslakIslemAciklamasi.StartsWith(\"NOK\"))\r\n                  " +
                    "  {\r\n                        failedDocs = failedDocs == \"\" ? item.BelgeNo : faile" +
                    "dDocs + \", \" + item.BelgeNo;                        \r\n                    }\r\n " +
                    "               }\r\n                if (!string.IsNullOrEmpty(failedDocs))\r\n         " +
                    "       {\r\n                    throw new Exception(failedDocs+\" belgelerini taslak" +
                    " oluştururken hata oluştu.\");\r\n                }\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex" +
                    ")\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tMarshal.ReleaseCom" +
                    "Object(eDoc);\r\n                Marshal.ReleaseComObject(eArPrm);\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        
        private System.Collections.Generic.Dictionary<string, object> ParamList
        {
            get
            {
                return this._ParamListField;
            }
        }

        public override void Initialize() {
            base.Initialize();
            if ((this.Errors.HasErrors == false)) {
                bool paramListValueAcquired = false;
                if (this.Session.ContainsKey("ParamList")) {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    paramListValueAcquired = true;
                }
                if ((paramListValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null)) {
                        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                    }
                }
            }
        }
    }
}
