/*
 * Builds C# source text for a RunTemplate method that creates a cost accounting object through
 * nx.Kernel, fills its date range, stock, group and code filters and flags from the ParamList
 * dictionary, runs it, and releases the COM object in a finally block. Initialize must run first,
 * because it loads ParamList from the Session or, failing that, from the logical call context.
 * TransformText then writes fixed text with parameter values between the pieces. Values that sit
 * inside quotes go through ToStringLiteralContent, and values written bare go through
 * ToScalarLiteral, so that each value fits the literal form around it.
 */
namespace Dorlevel.Common.Templates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class CostAccountingTemplate2 : BaseTemplate
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tdynamic tmpMaliyetMuhasebesi" +
                    "=null;\r\n\t\t\ttry\r\n\t\t\t{\r\n                tmpMaliyetMuhasebesi = nx.Kernel.yeniMaliye" +
                    "t(nx.Sirket, TMaliyetTipi.mtUrunMalzemeMaliyet);                \r\n                " +
                    "int tmpDynamicDateInc = ");
            
            // XX_DYNAMICDATE becomes tmpDynamicDateInc in the emitted code. A value of 0 selects
            // the fixed start and end dates, while any other N starts N days before now and ends
            // now, so 7 gives the last seven days.
            this.Write(this.ToScalarLiteral(ParamList["XX_DYNAMICDATE"]));
            
            #line default
            #line hidden
            this.Write(";\t\t\t\t\r\n\t\t\t\ttmpMaliyetMuhasebesi.BasTarih=tmpDynamicDateInc==0?DateTime.ParseExact(" +
                    "\"");
            
            // Only the 0 branch of the emitted conditional parses this text, so there it must
            // match yyyy-MM-dd HH:mm:ss exactly or ParseExact throws at run time of the emitted
            // code.
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.BaslangicTarihi"]));
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-tmpDynamicDateInc);\r\n\t\t\t\ttmpMaliye" +
                    "tMuhasebesi.BitTarih=tmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.BitisTarihi"]));
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\ttmpMaliyetMuhasebesi.StokKodu=\"");
            
            // Each filter code is written between quotes already emitted before and after it, so
            // only its content is escaped here.
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.StokKodu"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpMaliyetMuhasebesi.GrupKodu=\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.GrupKodu"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpMaliyetMuhasebesi.KOD1=\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.KOD1"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpMaliyetMuhasebesi.KOD2=\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.KOD2"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpMaliyetMuhasebesi.Kod3=\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.KOD3"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpMaliyetMuhasebesi.Kod4=\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.KOD4"]));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\t\t\ttmpMaliyetMuhasebesi.Kod5=\"");
            
            this.Write(this.ToStringLiteralContent(ParamList["prmMal.KOD5"]));
            
            #line default
            #line hidden
            this.Write("\";\t\t\t\t\r\n\t\t\t\ttmpMaliyetMuhasebesi.SatIadeDonemORtFiyDegerlen=");
            
            // These three values are written unquoted. Each must read as a bool or integer, or
            // ToScalarLiteral throws FormatException and TransformText returns nothing.
            this.Write(this.ToScalarLiteral(ParamList["prmMal.SatIadeIgnore"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpMaliyetMuhasebesi.SubelerDahil=");
            
            this.Write(this.ToScalarLiteral(ParamList["prmMal.SubeDahil"]));
            
            #line default
            #line hidden
            this.Write(";\r\n\t\t\t\ttmpMaliyetMuhasebesi.SafhaAdedi=");
            
            this.Write(this.ToScalarLiteral(ParamList["prmMal.SafhaAdedi"]));
            
            #line default
            #line hidden
            // The emitted finally releases the object only when it is non-null, which covers the
            // case where yeniMaliyet threw before any assignment.
            this.Write(";\r\n                tmpMaliyetMuhasebesi.Calistir();\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t" +
                    "{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpMaliyetMuhasebesi!=" +
                    "null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpMaliyetMuhasebesi);\r\n\t\t\t}\r\n\t\t}");
            // GenerationEnvironment holds every piece written above in call order.
            return this.GenerationEnvironment.ToString();
        }

        private string ToStringLiteralContent(object value)
        {
            // Escapes a value so it can sit between double quotes in C# source, for example a\b"c
            // becomes a\\b\"c.
            string text = this.ToStringHelper.ToStringWithCulture(value);
            var builder = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\\': builder.Append("\\\\"); break;
                    case '"': builder.Append("\\\""); break;
                    // Carriage return and line feed would end a regular string literal, so they
                    // become escape sequences.
                    case '\r': builder.Append("\\r"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\0': builder.Append("\\0"); break;
                    case '\u0085':
                    case '\u2028':
                    case '\u2029':
                        builder.Append("\\u").Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    default: builder.Append(c); break;
                }
            }
            return builder.ToString();
        }

        private string ToScalarLiteral(object value)
        {
            // Boolean parsing runs first and ignores case, so " True " becomes true. An input such
            // as -5 passes through as -5, and 1.5 or 1,000 throws.
            string text = this.ToStringHelper.ToStringWithCulture(value).Trim();
            bool flag;
            if (bool.TryParse(text, out flag))
                return flag ? "true" : "false";
            long number;
            if (long.TryParse(text, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            throw new FormatException("Parameter value is not a boolean or integer: " + text);
        }
        

		#region Parameters
		/// <summary>
		/// Stays null when neither the Session nor the call context supplies ParamList, and then
		/// every ParamList lookup in TransformText throws. A missing key throws
		/// KeyNotFoundException.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, dynamic> _ParamListField;
		private System.Collections.Generic.Dictionary<string, dynamic> ParamList
		{
			get
			{
				return this._ParamListField;
			}
		}
		#endregion
		#region Transform-time helpers
		/// <summary>
		/// Initialize the template
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			// Parameters load only when base initialization reported no errors.
			if ((this.Errors.HasErrors == false))
			{
				bool ParamListValueAcquired = false;
				// A Session entry takes precedence over the call context. The cast throws
				// InvalidCastException if the entry is not this dictionary type.
				if (this.Session.ContainsKey("ParamList"))
				{
					this._ParamListField = ((System.Collections.Generic.Dictionary<string, dynamic>)(this.Session["ParamList"]));
					ParamListValueAcquired = true;
				}
				if ((ParamListValueAcquired == false))
				{
					// This is the fallback path, and a null result leaves the field unset.
					object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((System.Collections.Generic.Dictionary<string, dynamic>)(data));
					}
				}
			}
		}
		#endregion
    }
    
    #line default
    #line hidden
}
