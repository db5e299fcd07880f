#pragma warning disable 1591

namespace Dorlevel.Common.Templates
{
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EArchiveSendDraft : BaseTemplate
    {
        #line hidden
        #region Fields
        private global::System.Collections.Generic.Dictionary<string, object> _ParamListField;
        #endregion
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            
		this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBelge);\r\n\t\t\t" +
                    "string failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new List<TopluEBelgeSonuc>();\r\n\t" +
                    "\t\tTopluEBelgeOlusturPrm eArPrm = new TopluEBelgeOlusturPrm();\r\n\t\t\tint tmpDynamicDate" +
                    "Inc = ");
            
      Write(ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));

            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.eb" +
                    "tArsiv);\r\n\t\t\t\teArPrm.EBelgeTip = TEBelgeTip.ebtArsiv;\r\n\t\t\t\teArPrm.ApiAratabloMu" +
                    " = ");
            
                 Write(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.ApiAratabloMu"]));

            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teArPrm.InternetTipliFatura = ");
            
                              Write(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.InternetTipliFatura"]));

            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teArPrm.BasBelgeNo = \"");
            
                        Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasBelgeNo"])));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teArPrm.BitBelgeNo = \"");
            
                        Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitBelgeNo"])));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teArPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
                              Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasTarihi"])));

            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t" +
                    "\t\t\teArPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
                       Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitTarihi"])));

            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teArPrm.BasCariKod = \"");
            
                             Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasCariKod"])));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teArPrm.BitCariKod = \"");
            
                             Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitCariKod"])));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teArPrm.BasProjeKodu = \"");
            
                             Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BasProjeKodu"])));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teArPrm.BitProjeKodu = \"");
            
                             Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.BitProjeKodu"])));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teArPrm.TeslimCari = ");
            
                              Write(ToStringHelper.ToStringWithCulture(ParamList["eArPrm.TeslimCari"]));

            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teArPrm.TaslakGonder = true;\r\n\t\t\t\r\n\t\t\t\teDoc.TopluEBelgeGonder(eArPrm);\r" +
                    "\n\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n                {\r" +
                    "\n                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));\r\n                }\r\n   " +
                    "             foreach (TopluEBelgeSonuc item in docs)\r\n                {\r\n          " +
                    "          if (item.GonderimIslemAciklamasi.StartsWith(\"NOK\"))\r\n                 " +
                    "   {\r\n                        failedDocs = failedDocs == \"\" ? item.BelgeNo : failed" +
                    "Docs + \", \" + item.BelgeNo;                        \r\n                    }\r\n       " +
                    "         }\r\n                if (!string.IsNullOrEmpty(failedDocs))\r\n              " +
                    "  {\r\n                    throw new Exception(failedDocs+\" belgelerini gönderirken" +
                    " hata oluştu. Detaylar için log kayıtlarını inceleyin.\");\r\n                }\r\n\t\t\t}\r\n" +
                    "\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\t\t\r\n" +
                    "\t\t\t\tMarshal.ReleaseComObject(eDoc);\r\n                Marshal.ReleaseComObject(eAr" +
                    "Prm);\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        #line default
        #line hidden
        
		global::System.Collections.Generic.Dictionary<string, object> ParamList { get { return _ParamListField;}}
		
		public override void Initialize()
		{
		    base.Initialize();
		    if (!Errors.HasErrors)
		    {
		        bool paramListValueAcquired = false;
		        if (Session.ContainsKey("ParamList"))
		        {
		            _ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(Session["ParamList"]));
		            paramListValueAcquired = true;
		        }
		        if (!paramListValueAcquired)
		        {
		            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
		            if ((data != null))
		            {
		                _ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(data));
		            }
		        }
		    }
		}
		
		#line default
		#line hidden
    }
    
    #line default
    #line hidden
}
#pragma warning restore 1591
