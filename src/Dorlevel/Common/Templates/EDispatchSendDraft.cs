/*
 * Builds, as a string, the C# source of a RunTemplate(NetXlib nx) method that sends a batch of
 * ebtEIrs e-documents as drafts and throws if any result is marked failed. TransformText writes
 * fixed code fragments interleaved with values looked up by key in ParamList. Initialize must run
 * first to load that dictionary from the session or the logical call context.
 */
namespace Dorlevel.Common.Templates
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EDispatchSendDraft : BaseTemplate
    {
/// <summary>
/// Parameter values keyed by setting name; set only by Initialize and left null if neither source
/// supplies them.
/// </summary>
private global::System.Collections.Generic.Dictionary<string, object> _ParamListField;

public override string TransformText()
{
    this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBelge);" +
            "\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new List<Top" +
            "luEBelgeSonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eDisPrm = new TopluEBelgeOlusturPrm();" +
            "\r\n\t\t\tint tmpDynamicDateInc = ");
    // XX_DYNAMICDATE becomes tmpDynamicDateInc in the generated code: zero selects the fixed dates
    // below, and any other value selects a rolling window.
    this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
    this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.ebt" +
            "EIrs);\r\n\t\t\t\teDisPrm.EBelgeTip = TEBelgeTip.ebtEIrs;\r\n\t\t\t\teDisPrm.ApiAratabloMu = " +
            "");
    // Bare values such as this one are written unchanged, so they must already be valid C#
    // expressions.
    this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.ApiAratabloMu"]));
    this.Write(";\r\n\t\t\t\teDisPrm.EIrsBelgeTip = (TEIrsBelgeTip)");
    this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.EIrsBelgeTip"]));
    this.Write(";\r\n\t\t\t\teDisPrm.BasBelgeNo = \"");
    // Text values sit between quotes in the generated code, so they pass through EscapeLiteral
    // first.
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasBelgeNo"])));
    this.Write("\";\r\n\t\t\t\teDisPrm.BitBelgeNo = \"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitBelgeNo"])));
    // With XX_DYNAMICDATE 3, BasTarihi becomes DateTime.Now minus 3 days and BitTarihi becomes
    // Now. With 0, both are parsed from their parameters, which must match "yyyy-MM-dd HH:mm:ss"
    // or ParseExact throws when the generated code runs.
    this.Write("\";\r\n\t\t\t\teDisPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasTarihi"])));
    this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); \r\n\t" +
            "\t\t\teDisPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitTarihi"])));
    this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teDisPrm.BasCariKod = \"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasCariKod"])));
    this.Write("\";\r\n\t\t\t\teDisPrm.BitCariKod = \"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitCariKod"])));
    this.Write("\";\r\n\t\t\t\teDisPrm.BasProjeKodu = \"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BasProjeKodu"])));
    this.Write("\";\r\n\t\t\t\teDisPrm.BitProjeKodu = \"");
    this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.BitProjeKodu"])));
    this.Write("\";\r\n\t\t\t\teDisPrm.SubelerDahil = ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.SubelerDahil"]));
    this.Write(";\t\t\t\t\r\n\t\t\t\teDisPrm.TeslimCari = ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["eDisPrm.TeslimCari"]));
    // The generated code sets TaslakGonder to true and calls TopluEBelgeGonder. It then reads
    // every result by index and joins the BelgeNo of results whose GonderimIslemAciklamasi starts
    // with "NOK" using ", ", for example "A1, A2". A non-empty list is thrown as an exception, and
    // the finally block releases both COM objects whether or not sending succeeded.
    this.Write(";\r\n\t\t\t\teDisPrm.TaslakGonder = true;\r\n\t\t\t\r\n\t\t\t\teDoc.TopluEBelgeGonder(eDisPr" +
            "m);\r\n\t\t\t\tfor (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)\r\n                {" +
            "\r\n                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));\r\n                }\r" +
            "\n                foreach (TopluEBelgeSonuc item in docs)\r\n                {\r\n      " +
            "              if (item.GonderimIslemAciklamasi.StartsWith(\"NOK\"))\r\n                 " +
            "   {\r\n                        failedDocs = failedDocs == \"\" ? item.BelgeNo : failed" +
            "Docs + \", \" + item.BelgeNo;                        \r\n                    }\r\n         " +
            "       }\r\n                if (!string.IsNullOrEmpty(failedDocs))\r\n                {" +
            "\r\n                    throw new Exception(failedDocs+\" belgelerini gönderirken hat" +
            "a oluştu. Detaylar için log kayıtlarını inceleyin.\");\r\n                }\r\n\t\t\t}\r\n\t\t\tca" +
            "tch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tMarsh" +
            "al.ReleaseComObject(eDoc);\r\n                Marshal.ReleaseComObject(eDisPrm);\r\n\t\t\t" +
            "}\r\n\t\t}");
    // Returns the text accumulated by the Write calls above.
    return this.GenerationEnvironment.ToString();
}

private global::System.Collections.Generic.Dictionary<string, object> ParamList
{
    get
    {
        return this._ParamListField;
    }
}

/// <summary>
/// Loads ParamList only when base initialization reported no errors. A session entry takes
/// precedence over call-context data, and a value of another type fails the cast.
/// </summary>
public override void Initialize()
{
    base.Initialize();
    if ((this.Errors.HasErrors == false))
    {
        bool ValueLoaded = false;
        if (this.Session.ContainsKey("ParamList"))
        {
            this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
            ValueLoaded = true;
        }
        if ((ValueLoaded == false))
        {
            // Fallback when the session lacks the key; a null entry leaves the field unset.
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
            if ((data != null))
            {
                this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(data));
            }
        }
    }
}
    }
}
