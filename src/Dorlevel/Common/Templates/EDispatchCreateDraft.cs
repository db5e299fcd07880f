/*
 * Generates C# source text for a RunTemplate(NetXlib nx) method by appending fixed code fragments
 * and values from a parameter dictionary. Initialize must run first, because it binds that
 * dictionary from the template Session or, failing that, from the logical CallContext.
 * TransformText then writes the fragments in order and returns the accumulated text. The emitted
 * method fills a TopluEBelgeOlusturPrm and requests draft creation through TopluEBelgeOlustur. It
 * then gathers every result, throws if any result's TaslakIslemAciklamasi starts with "NOK", and
 * releases both COM objects in a finally block.
 */
namespace Dorlevel.Common.Templates {
    using System;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EDispatchCreateDraft : BaseTemplate {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText() {
            // The emitted method opens by declaring its locals. The declaration of
            // tmpDynamicDateInc is left open so that the next write supplies its initializer.
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBel" +
                    "ge);\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new L" +
                    "ist<TopluEBelgeSonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eDisPrm = new TopluEBelgeOlus" +
                    "turPrm();\r\n\t\t\tint tmpDynamicDateInc = ");
            
            #line 11 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            // The value is written raw, without quotes, so it becomes a literal in the generated
            // code. A missing "XX_DYNAMICDATE" key makes the dictionary indexer throw
            // KeyNotFoundException, and the same holds for every ParamList lookup below.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.ebtEIrs);\r\n\t\t" +
                    "\t\teDisPrm.EBelgeTip = TEBelgeTip.ebtEIrs;\r\n\t\t\t\teDisPrm.ApiAratabloMu = ");
            
            #line 14 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            // Values without surrounding quotes are inserted as code expressions, so their text
            // must already be valid C# for the target field.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.ApiAratabloMu"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teDisPrm.EIrsBelgeTip = (TEIrsBelgeTip)");
            
            #line 15 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            // The value is emitted after a (TEIrsBelgeTip) cast, so it must render as something
            // that cast accepts, such as an integer.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.EIrsBelgeTip"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teDisPrm.BasBelgeNo = \"");
            
            #line 16 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            // String fields are placed between emitted double quotes and passed through
            // EscapeLiteral first, so the parameter text ends up inside a C# string literal.
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasBelgeNo"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teDisPrm.BitBelgeNo = \"");
            
            #line 17 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitBelgeNo"])));
            
            #line default
            #line hidden
            // The start date depends on tmpDynamicDateInc. Zero means the fixed text is parsed
            // with the format "yyyy-MM-dd HH:mm:ss"; any other value counts back that many days
            // from now. For example, 3 yields DateTime.Now.AddDays(-3) and ignores the fixed text.
            this.Write("\";\r\n\t\t\t\teDisPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 18 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasTarihi"])));
            
            #line default
            #line hidden
            // With a nonzero tmpDynamicDateInc, the end date is DateTime.Now, so the range covers
            // the last N days up to the moment the generated code runs.
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t\t" +
                    "\t\teDisPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 19 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitTarihi"])));
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teDisPrm.BasCariKod = \"");
            
            #line 20 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasCariKod"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teDisPrm.BitCariKod = \"");
            
            #line 21 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitCariKod"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teDisPrm.BasProjeKodu = \"");
            
            #line 22 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasProjeKodu"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teDisPrm.BitProjeKodu = \"");
            
            #line 23 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitProjeKodu"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\teDisPrm.SubelerDahil = ");
            
            #line 24 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.SubelerDahil"]));
            
            #line default
            #line hidden
            this.Write(";\t\t\t\t\r\n\t\t\t\teDisPrm.SiparisBas = ");
            
            #line 25 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.SiparisBas"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teDisPrm.FiyatBilgiBas = ");
            
            #line 26 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.FiyatBilgiBas"]));
            
            #line default
            #line hidden
            this.Write(";\t\t\t\t\r\n\t\t\t\teDisPrm.KalemlerKumule = ");
            
            #line 27 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.KalemlerKumule"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\teDisPrm.TeslimCari = ");
            
            #line 28 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.TeslimCari"]));
            
            #line default
            #line hidden
            // The design number is parsed when the generated code runs, not at generation time. An
            // empty or non-numeric value, or a number not above zero such as "0", leaves DizaynNo
            // at its default.
            this.Write(";\r\n\t\t\t\tint dizayn;\r\n                if (int.TryParse(\"");
            
            #line 30 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.DizaynNo"])));
            
            #line default
            #line hidden
            this.Write("\", out dizayn) && dizayn > 0)\r\n                {\r\n                    eDisPrm.Di" +
                    "zaynNo = dizayn;\r\n                }\t\t\t\t\r\n\t\t\t\teDisPrm.DovizliDegerBas = ");
            
            #line 33 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.DovizliDegerBas"]));
            
            #line default
            #line hidden
            // The emitted body forces TaslakOlustur to true, runs the bulk call and copies each
            // result by index. It then joins the BelgeNo of every NOK result with ", ". If results
            // A1 and A3 report NOK and A2 does not, the thrown message starts with "A1, A3". The
            // finally block releases eDoc and eDisPrm whether or not an exception was thrown.
            this.Write(";\r\n\t\t\t\teDisPrm.TaslakOlustur = true;\r\n\t\t\t\r\n\t\t\t\teDoc.TopluEBelgeOlustur(eDisPr" +
                    "m);\r\n\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n                " +
                    "{\r\n                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));\r\n                }" +
                    "\r\n                foreach (TopluEBelgeSonuc item in docs)\r\n                {\r\n " +
                    "                   if (item.TaslakIslemAciklamasi.StartsWith(\"NOK\"))\r\n          " +
                    "          {\r\n                        failedDocs = failedDocs == \"\" ? item.BelgeN" +
                    "o : failedDocs + \", \" + item.BelgeNo;                        \r\n                    " +
                    "}\r\n                }\r\n                if (!string.IsNullOrEmpty(failedDocs))\r\n   " +
                    "             {\r\n                    throw new Exception(failedDocs+\" belgelerini taslak" +
                    " oluştururken hata oluştu.\");\r\n                }\r\n\t\t\t}\r\n\t\t\tcatch (Exception e" +
                    "x)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tMarshal.Release" +
                    "ComObject(eDoc);\r\n                Marshal.ReleaseComObject(eDisPrm);\r\n\t\t\t}\r\n\t\t}");
            // Each Write has appended to GenerationEnvironment, so this returns the whole
            // generated method as one string.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 1 "C:\dev\dorlevel-connectors\src\Common\EDispatchCreateDraft.tt"

/// <summary>
/// Holds the dictionary bound by Initialize. It stays null if neither source provides one, and then
/// the first lookup in TransformText throws NullReferenceException.
/// </summary>
private global::System.Collections.Generic.Dictionary<string, object> _ParamListField;

/// <summary>
/// Access the ParamList parameter of the template.
/// </summary>
private global::System.Collections.Generic.Dictionary<string, object> ParamList
{
    get
    {
        return this._ParamListField;
    }
}

/// <summary>
/// Must be called before TransformText, since it is the only code here that assigns
/// _ParamListField.
/// </summary>
public override void Initialize()
{
    base.Initialize();
    // Binding is skipped entirely when base initialization has reported errors.
    if ((this.Errors.HasErrors == false))
    {
        bool ParamListValueAcquired = false;
        // The Session entry takes precedence, and CallContext is consulted only when Session has
        // no "ParamList" key.
        if (this.Session.ContainsKey("ParamList"))
        {
            // The cast throws InvalidCastException if the stored object is not a
            // Dictionary<string, object>. A null entry still counts as acquired, so the
            // CallContext fallback is not tried.
            this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
            ParamListValueAcquired = true;
        }
        if ((ParamListValueAcquired == false))
        {
            // Logical call-context data serves as the fallback source. A null result leaves the
            // field unset.
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
            if ((data != null))
            {
                this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(data));
            }
        }
    }
}


        
        #line default
        #line hidden
    }
}
