/*
 * Generates C# source text for a private RunTemplate method that creates an MRP object, fills an
 * MrpGereksinimPlanOlusturPrm from ParamList values and calls GereksinimPlanlamaOlustur, releasing
 * the COM object in a finally block. Initialize must run before TransformText, because it loads
 * ParamList from the Session or, failing that, from the logical call context. TransformText
 * interleaves fixed code fragments with parameter values rendered by ToStringWithCulture. Values
 * placed inside quoted string literals pass through EscapeLiteral, while other values are written
 * raw. The result is the text accumulated in GenerationEnvironment.
 */
namespace Dorlevel.Common.Templates
{
    using System;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 ".\Templates\GenerateRequirementPlanTemplate.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class GenerateRequirementPlanTemplate : BaseTemplate
    {
#line default
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            // Opens the generated method and its try block. The XX_DYNAMICDATE value chosen at
            // generation time becomes a literal that decides, at run time, whether dates are
            // parsed from fixed strings or taken from DateTime.Now.
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tMrp tmpMrp = default(Mrp);\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpMrp = nx.Kernel.yeniMrp(nx.Sirket);\r\n\r\n\t\t\t\tMrpGereksinimPlanOlusturPrm tmpMrpParam = new MrpGereksinimPlanOlusturPrm();\r\n\t\t\t\tint tmpDynamicDateInc = ");
            
            #line 17 ".\Templates\GenerateRequirementPlanTemplate.tt"
// Written raw as the initializer of an int, so it must render as an integer literal. A missing key
// makes the Dictionary indexer throw KeyNotFoundException.
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));

#line default
#line hidden
            // For example, with XX_DYNAMICDATE 7 the generated code sets start to now, end to now
            // plus 7 days, base to now, and the pre-start order date to one second before now.
            // With 0, all four dates are parsed from the supplied strings.
            this.Write(";\r\n                tmpMrpParam.BaslangicTarihi = tmpDynamicDateInc==0?DateTime.ParseExa" +
                    "ct(\"");
            
            #line 18 ".\Templates\GenerateRequirementPlanTemplate.tt"
// Escaped because it lands inside a quoted literal. It must match yyyy-MM-dd HH:mm:ss exactly, or
// ParseExact throws when the generated code runs.
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.BaslangicTarihi"])));

#line default
#line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\ttmpMrpParam.BitisTarihi =  tmpD" +
                    "ynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 19 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.BitisTarihi"])));

#line default
#line hidden
            // In the dynamic case, the end date is offset by the same day count that selected the
            // dynamic branch.
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(tmpDynamicDateInc);\r\n\t\t\t\tt" +
                    "mpMrpParam.BazTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 20 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.BazTarihi"])));

#line default
#line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\ttmpMrpParam.BaslangicOncesiSipTa" +
                    "rih = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            #line 21 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.BaslangicOncesiSipTarih"])));

#line default
#line hidden
            // The pre-start order date is one second before now, so it falls just ahead of the
            // dynamic start date.
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddSeconds(-1);\r\n                tm" +
                    "pMrpParam.PlanlamaTipi = (TMrpPlanlamaTipi)");
            
            #line 22 ".\Templates\GenerateRequirementPlanTemplate.tt"
// Emitted unescaped after an enum cast, so the value must render as an integer valid for
// TMrpPlanlamaTipi.
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.PlanlamaTipi"]));

#line default
#line hidden
            this.Write(";\r\n                tmpMrpParam.UrunTipi = (TMrpUrunTipi)");
            
            #line 23 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.UrunTipi"]));

#line default
#line hidden
            this.Write(";\r\n                tmpMrpParam.Aciklama = \"");
            
            #line 24 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.Aciklama"])));

#line default
#line hidden
            this.Write("\";\r\n                tmpMrpParam.SadeceOnayliSiparisler = ");
            
            #line 25 ".\Templates\GenerateRequirementPlanTemplate.tt"
// Written raw, so the rendered value must itself be a valid C# expression for the target property.
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.SadeceOnayliSiparisler"]));

#line default
#line hidden
            this.Write(";\r\n                tmpMrpParam.SiparisBazindaAyrim = ");
            
            #line 26 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.SiparisBazindaAyrim"]));

#line default
#line hidden
            this.Write(";\r\n                tmpMrpParam.BaslangicSiparisNo = \"");
            
            #line 27 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.BaslangicSiparisNo"])));

#line default
#line hidden
            this.Write("\";\r\n                tmpMrpParam.BitisSiparisNo = \"");
            
            #line 28 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.BitisSiparisNo"])));

#line default
#line hidden
            this.Write("\";\r\n                tmpMrpParam.FabrikaKodu = \"");
            
            #line 29 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.FabrikaKodu"])));

#line default
#line hidden
            this.Write("\";\r\n                tmpMrpParam.Siparis = (TMrpSiparis)");
            
            #line 30 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.Siparis"]));

#line default
#line hidden
            this.Write(";\r\n                tmpMrpParam.SadeceOnayliSiparisler = ");
            
            #line 31 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.SadeceOnayliSiparisler"]));

#line default
#line hidden
            this.Write(";\r\n                tmpMrpParam.SiparisRevizyonTutSaha = (TMrpRevizyonTutSaha)");
            
            #line 32 ".\Templates\GenerateRequirementPlanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MrpParam.SiparisRevizyonTutSaha"]));

#line default
#line hidden
            // Closes the generated method. The finally block releases the COM object only when
            // yeniMrp returned non-null, even if planning threw.
            this.Write(";\r\n\r\n\t\t\t\ttmpMrp.GereksinimPlanlamaOlustur(tmpMrpParam);\r\n\t\t\t}\r\n\t\t\tcatch (Excep" +
                    "tion ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpMrp!=nu" +
                    "ll)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpMrp);\r\n\t\t\t}\r\n\t\t}");
            // Returns everything the Write calls above appended, in order.
            return this.GenerationEnvironment.ToString();
        }


#line 1 ".\Templates\GenerateRequirementPlanTemplate.tt"

    /// <summary>
    /// Backing field for ParamList. It stays null if neither the Session nor the call context
    /// supplies a value.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, object> _ParamListField;

    /// <summary>
    /// Access the ParamList parameter of the template.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, object> ParamList
    {
        get
        {
            return this._ParamListField;
        }
    }


    /// <summary>
    /// Initialize the template
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        // Loading is skipped when base initialization has already recorded errors.
        if ((this.Errors.HasErrors == false))
        {
            bool ParamListValueAcquired = false;
            if (this.Session.ContainsKey("ParamList"))
            {
                // The Session takes precedence. The cast throws InvalidCastException if the stored
                // object is not a Dictionary<string, object>.
                this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                ParamListValueAcquired = true;
            }
            if ((ParamListValueAcquired == false))
            {
                // Fallback used only when the Session lacks the key. A null result leaves the
                // field unchanged.
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                if ((data != null))
                {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                }
            }
        }
    }

#line default
#line hidden
    }
}
