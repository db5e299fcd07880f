/*
 * Generates the C# source text of a RunTemplate method that fills an IsEmriDengelemePrm object
 * from values in ParamList, calls IsEmirleriniDengele on an Mrp object, and releases that COM
 * object in a finally block. Initialize must run before TransformText so that ParamList is loaded,
 * first from Session and otherwise from the logical call context. Each value is spliced into the
 * fixed text through one of two helpers. ToStringLiteralContent escapes values that sit inside
 * double quotes, and ToLiteralToken passes bare tokens only when every character is on an
 * allowlist. All output is appended to GenerationEnvironment and returned as one string.
 */
namespace Dorlevel.Common.Templates {
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class IsEmriDengele : BaseTemplate
    {
#line 1 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"

		/// <summary>
		/// Stays null until Initialize finds a dictionary. While it is null, every ParamList lookup
		/// in TransformText throws, and a key missing from a loaded dictionary throws
		/// KeyNotFoundException.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, object> _ParamListField;

		public override string TransformText()
		{
			// The emitted code sets tmpMrp to default before the try block, so its finally block
			// can test for null if yeniMrp throws before assignment.
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tMrp tmpMrp = default(Mrp);\r\n" +
					"\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpMrp = nx.Kernel.yeniMrp(nx.Sirket);\r\n\t\t\t\tIsEmriDenge" +
					"lemePrm tmpIsEmPrm = new IsEmriDengelemePrm();\r\n\t\t\t\ttmpIsEmPrm.CikisDepoKodu = ");
            
            #line 8 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            // A bare token is written straight after "=". For example, 3 becomes "CikisDepoKodu =
            // 3;", while "3 4" throws ArgumentException because a space is not on the allowlist.
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.CikisDepoKodu"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.CikisIcinStokDepoKullan = ");
            
            #line 9 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.CikisIcinStokDepoKullan"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.FabrikaKodu = \"");
            
            #line 10 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            // The surrounding quotes come from the fixed text, so only the content is escaped. For
            // example, A"B is written as "A\"B".
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.FabrikaKodu"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.FasonSeriKodu = \"");
            
            #line 11 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.FasonSeriKodu"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.GirisDepoKodu = ");
            
            #line 12 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.GirisDepoKodu"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.GirisIcinStokDepoKullan = ");
            
            #line 13 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.GirisIcinStokDepoKullan"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.IsEmriGruplamaSecenegi =(TIsEmriGruplamaSecenegi)");
            
            #line 14 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            // The token is emitted right after a cast to TIsEmriGruplamaSecenegi, so whatever
            // passes the allowlist becomes the operand of that cast.
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.IsEmriGruplamaSecenegi"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.IsEmriSeriKodu = \"");
            
            #line 15 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.IsEmriSeriKodu"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.KayitTarihi = DateTime.ParseExact(\"");
            
            #line 16 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            // The generated code parses this text with ParseExact and the pattern yyyy-MM-dd
            // HH:mm:ss, so a value in another layout fails only when the generated code runs, not
            // here.
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.KayitTarihi"]));
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null);\r\n\t\t\t\ttmpIsEmPrm.MevcutMrpYedeklensin = ");
            
            #line 17 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.MevcutMrpYedeklensin"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.EslesmeyenlerKapatilsin = ");
            
            #line 18 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            // The EslesmeyenlerKapatilsin assignment reads the key IsEmPrm.ihtCikBelKapatilsin, so
            // callers must supply that key name.
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.ihtCikBelKapatilsin"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpIsEmPrm.MrpIleriKisit = \"");
            
            #line 19 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.MrpIleriKisit"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.Oturum = \"");
            
            #line 20 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.Oturum"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.ReceteSaklansin = ");
            
            #line 21 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToLiteralToken(ParamList["IsEmPrm.ReceteSaklansin"]));
            
            #line default
            #line hidden
            this.Write(";\t\t\t\t\r\n\t\t\t\ttmpIsEmPrm.StokIleriKisit = \"");
            
            #line 22 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.StokIleriKisit"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.StokKodu = \"");
            
            #line 23 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.StokKodu"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpIsEmPrm.YapKod = \"");
            
            #line 24 "E:\N_Mobiltamam.10\Templates\IsEmriDengele.tt"
            this.Write(this.ToStringLiteralContent(ParamList["IsEmPrm.YapKod"]));
            
            #line default
            #line hidden
            // Ends the emitted try block. The emitted finally block releases the Mrp COM object
            // only when yeniMrp has assigned one.
            this.Write("\";\r\n\t\t\t\ttmpMrp.IsEmirleriniDengele(tmpIsEmPrm);\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{" +
					"\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\t\t\t\t\r\n\t\t\t\tif(tmpMrp!=null)\r\n\t\t\t\t" +
					"\tMarshal.ReleaseComObject(tmpMrp);\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
		}
		
		private string ToStringLiteralContent(object value)
		{
			string text = this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty;
			var sb = new System.Text.StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (c == '\\') sb.Append("\\\\");
				else if (c == '"') sb.Append("\\\"");
				else if (c < 0x20 || c == '\u0085' || c == '\u2028' || c == '\u2029') sb.AppendFormat("\\u{0:x4}", (int)c);
				else sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Unlike the quoted helper, this does no escaping and only validates. Letters, digits,
		/// '.', '_', '-' and '+' pass, so "12.5" and "-1" are returned unchanged, while "1;x"
		/// throws. IsLetterOrDigit accepts any Unicode letter or digit, not only ASCII, and null is
		/// returned as an empty string.
		/// </summary>
		private string ToLiteralToken(object value)
		{
			string text = this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty;
			foreach (char c in text)
			{
				if (!(char.IsLetterOrDigit(c) || c == '.' || c == '_' || c == '-' || c == '+'))
				{
					throw new ArgumentException("Parameter value is not a valid literal: " + text);
				}
			}
			return text;
		}
		
		private System.Collections.Generic.Dictionary<string, object> ParamList
		{
			get
			{
				return this._ParamListField;
			}
		}
		
		/// <summary>
		/// Loading is skipped when the base Initialize has already recorded errors, and ParamList
		/// then stays null.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			if ((this.Errors.HasErrors == false))
			{
				bool sessionLoaded = false;
				if (this.Session.ContainsKey("ParamList"))
				{
					// The cast throws InvalidCastException if the session entry is any type other
					// than Dictionary<string, object>.
					this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
					sessionLoaded = true;
				}
				if ((sessionLoaded == false))
				{
					// The call context is consulted only when Session has no ParamList key. If
					// neither source holds a value, the field stays null.
					object callContextOutput = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((callContextOutput != null))
					{
						this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(callContextOutput));
					}
				}
			}
		}

#line default
#line hidden
	}
}
