namespace Dorlevel.Common.Templates
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    #line 1 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class EInvoiceSendDraft : BaseTemplate
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBelg" +
                    "e);\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new Li" +
                    "st<TopluEBelgeSonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eInvPrm = new TopluEBelgeOlustu" +
                    "rPrm();\r\n\t\t\tint tmpDynamicDateInc = ");
            
            #line 9 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"])); 
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.e" +
                    "btEFatura);\r\n\t\t\t\teInvPrm.EBelgeTip = TEBelgeTip.ebtEFatura;\r\n\t\t\t\teInvPrm.ApiAra" +
                    "tabloMu = ");
            
            #line 13 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.ApiAratabloMu"])); 
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teInvPrm.EFatBelgeTip = (TEFatBelgeTip)");
            
            #line 14 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.EFatBelgeTip"])); 
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teInvPrm.DisTicaretModulunden = ");
            
            #line 15 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.DisTicaretModulunden"])); 
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teInvPrm.BasBelgeNo = \"");
            
            #line 16 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasBelgeNo"]))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teInvPrm.BitBelgeNo = \"");
            
            #line 17 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitBelgeNo"]))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teInvPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 18 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasTarihi"]))); 
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t\t\t\te" +
                    "InvPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 19 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitTarihi"]))); 
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teInvPrm.BasCariKod = \"");
            
            #line 20 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasCariKod"]))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teInvPrm.BitCariKod = \"");
            
            #line 21 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitCariKod"]))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teInvPrm.BasProjeKodu = \"");
            
            #line 22 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BasProjeKodu"]))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teInvPrm.BitProjeKodu = \"");
            
            #line 23 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.BitProjeKodu"]))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teInvPrm.SubelerDahil = ");
            
            #line 24 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.SubelerDahil"])); 
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teInvPrm.TeslimCari = ");
            
            #line 25 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"
     this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eInvPrm.TeslimCari"])); 
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teInvPrm.TaslakGonder = true;\r\n\t\t\t\r\n\t\t\t\teDoc.TopluEBelgeGonder(eInvPrm);" +
                    "\r\n\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n                " +
                    "{\r\n                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));\r\n               " +
                    " }\r\n                foreach (TopluEBelgeSonuc item in docs)\r\n                {\r\n" +
                    "                    if (item.GonderimIslemAciklamasi.StartsWith(\"NOK\"))\r\n     " +
                    "               {\r\n                        failedDocs = failedDocs == \"\" ? item.B" +
                    "elgeNo : failedDocs + \", \" + item.BelgeNo;                        \r\n              " +
                    "      }\r\n                }\r\n                if (!string.IsNullOrEmpty(failedDocs))" +
                    "\r\n                {\r\n                    throw new Exception(failedDocs+\" belgeler" +
                    "ini gönderirken hata oluştu. Detaylar için log kayıtlarını inceleyin.\");\r\n        " +
                    "        }\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}" +
                    "\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tMarshal.ReleaseComObject(eDoc);\r\n                Ma" +
                    "rshal.ReleaseComObject(eInvPrm);\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        
        #line 4 "D:\Projelerim\Dorlevel.In\Dorlevel.Common\Templates\EInvoiceSendDraft.tt"

private System.Collections.Generic.Dictionary<string,object> _ParamListField;

public override void Initialize()
{
	base.Initialize();
	if (!Errors.HasErrors)
	{
	bool paramsFound = false;
	if (Session.ContainsKey("ParamList"))
	{
       _ParamListField = (System.Collections.Generic.Dictionary<string,object>)(Session["ParamList"]);
       paramsFound = true;
    }
	if (!paramsFound) {
object dataValue = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
if (dataValue != null){
   _ParamListField = (System.Collections.Generic.Dictionary<string,object>)(dataValue);
}}}}

private System.Collections.Generic.Dictionary<string,object> ParamList
{
	get
	{
		return _ParamListField;
	}
}

#line default
#line hidden
    }
}
