/*
 * Builds, as text, the C# source of a RunTemplate(NetXlib nx) method that creates an Mrp through
 * nx.Kernel.yeniMrp, fills a SiparisDengelemePrm from ParamList entries, calls SiparisleriDengele
 * and releases the COM object in a finally block. Initialize must run first: it loads the shared
 * ParamList dictionary from Session or the logical CallContext. TransformText then alternates
 * fixed source fragments with values read from that dictionary by "SipPrm." keys and returns the
 * accumulated GenerationEnvironment text.
 */
#pragma warning disable 1591

namespace Dorlevel.Common.Templates {
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class SiparisDengele : BaseTemplate {
#line 1 "SiparisDengele.tt"
 /// <summary>
 /// Stays null until Initialize finds a dictionary, so TransformText before a successful Initialize
 /// fails when it reads ParamList.
 /// </summary>
 private global::System.Collections.Generic.Dictionary<string, object> _ParamListField;

#line default
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText() {
            // The emitted source starts tmpMrp at default so the generated finally block can tell
            // whether yeniMrp ever produced an object to release.
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tMrp tmpMrp = defau" +
                    "lt(Mrp);\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpMrp = nx.Kernel.yeniMrp(nx.Sirket);\r\n\t\t" +
                    "\t\tSiparisDengelemePrm tmpSipPrm = new SiparisDengelemePrm();\r\n\t\t\t\ttmpSipPrm.F" +
                    "abrikaKodu = \"");
            
            #line 9 "SiparisDengele.tt"
            // Values written between quotes go through EscapeStringLiteral so they stay one valid
            // C# string literal. A missing key makes the Dictionary indexer throw
            // KeyNotFoundException and stops generation.
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.FabrikaKodu"])));
            
            #line default
            #line hidden
            // Values written without quotes, like this one, are pasted raw. The text must already
            // be valid C# for its slot; here that is an operand of the enum cast, such as a
            // number.
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.GruplamaSecenegi=(TGruplamaSecenekTipi) ");
            
            #line 10 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.GruplamaSecenegi"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.GrupDetaySure = ");
            
            #line 11 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.GrupDetaySure"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.GrupDetaySureTipi =(TGrupDetaySureTipi) ");
            
            #line 12 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.GrupDetaySureTipi"]));
            
            #line default
            #line hidden
            this.Write(";\t\t\t\r\n\t\t\t\ttmpSipPrm.IhtiyaclarinTumSaticilariGetirilsin = ");
            
            #line 13 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.IhtiyaclarinTumSaticilariGetirilsin"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.MevcutMrpYedeklensin = ");
            
            #line 14 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.MevcutMrpYedeklensin"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.MrpIleriKisit = \"");
            
            #line 15 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.MrpIleriKisit"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.Oturum = \"");
            
            #line 16 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.Oturum"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.SaticiIleriKisit = \"");
            
            #line 17 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SaticiIleriKisit"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.SaticiKodu = \"");
            
            #line 18 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SaticiKodu"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.SaticiKoduBosIhtiyaclar =(TSaticiKoduBosIhtiyaclar) ");
            
            #line 19 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SaticiKoduBosIhtiyaclar"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.SaticiKoduKisit = \"");
            
            #line 20 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SaticiKoduKisit"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.SiparisBaslangicNo = \"");
            
            #line 21 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SiparisBaslangicNo"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.SiparisKayitTarihi = DateTime.ParseExact(\"");
            
            #line 22 "SiparisDengele.tt"
            // The date text is placed inside a quoted literal. The generated code parses it with
            // the exact pattern "yyyy-MM-dd HH:mm:ss", so for example "2020-01-31 08:05:00"
            // parses, while "2020-1-31 8:05" throws at run time in the generated method.
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SiparisKayitTarihi"])));
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null);\r\n\t\t\t\ttmpSipPrm.SiparisleriBildirimTarihineAc = ");
            
            #line 23 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.SiparisleriBildirimTarihineAc"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.StokDepoKodu= ");
            
            #line 24 "SiparisDengele.tt"
            // Unquoted, so the stored value is inserted as a C# expression rather than a string
            // literal.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.StokDepoKodu"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.StokDepoKullan= ");
            
            #line 25 "SiparisDengele.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.StokDepoKullan"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpSipPrm.StokIleriKisit= \"");
            
            #line 26 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.StokIleriKisit"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.StokKodu= \"");
            
            #line 27 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.StokKodu"])));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpSipPrm.YapKod= \"");
            
            #line 28 "SiparisDengele.tt"
            this.Write(EscapeStringLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["SipPrm.YapKod"])));
            
            #line default
            #line hidden
            // The generated finally releases the Mrp COM reference whether or not
            // SiparisleriDengele succeeds. The null check covers a failure inside yeniMrp, where
            // tmpMrp is still null.
            this.Write("\";\r\n\t\t\t\ttmpMrp.SiparisleriDengele(tmpSipPrm);\r\n\t\t\t}\r\n\t\t\tcatch (Excep" +
                    "tion ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\t\t\t\t\r\n\t\t\t" +
                    "\tif(tmpMrp!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpMrp);\r\n\t\t\t}\r\n\t\t}");
            // Returns every fragment written since the template's GenerationEnvironment was last
            // emptied.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 4 "SiparisDengele.tt"

/// <summary>
/// Read-only view of the field filled by Initialize; it exposes no other source of values.
/// </summary>
private System.Collections.Generic.Dictionary<string, object> ParamList
{
	get 
	{
		return _ParamListField;
	}	
}

/// <summary>
/// Turns raw text into the body of a C# regular string literal. Null stays null, and the
/// surrounding quotes come from the fixed fragments.
/// </summary>
private static string EscapeStringLiteral(string value)
{
	if (value == null) return null;
	// Backslashes are doubled first, so the backslashes added for quotes and line breaks are not
	// doubled again. For example, a"b\c becomes a\"b\\c, and a line feed becomes \n. U+0085,
	// U+2028 and U+2029 are escaped because C# treats them as line terminators inside a literal.
	return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n")
		.Replace("\u0085", "\\u0085").Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
}

/// <summary>
/// Initialize the template
/// </summary>
public override void Initialize()
{
     base.Initialize();
    // Parameters load only when the base initialization reported no errors; otherwise
    // _ParamListField stays null.
    if ((this.Errors.HasErrors == false))
    {
		bool ParamListValueAcquired = false;
		// A "ParamList" entry in Session takes precedence. The cast throws InvalidCastException if
		// the stored object is not a Dictionary<string, object>.
		if(Session.ContainsKey("ParamList"))
		{
		    _ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(Session["ParamList"]));
		    ParamListValueAcquired = true;
		}
		
		// CallContext is consulted only when Session had no entry.
		if((ParamListValueAcquired == false))
		{
			// LogicalGetData reads the value that flows with the logical call context. If it
			// returns null, the field is left unchanged.
			object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
			if ((data != null))
			{
			    _ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
			}
		}
	}
}


#line default
#line hidden
    }
}
