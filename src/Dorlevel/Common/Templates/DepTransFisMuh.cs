/*
 * Generates C# source text for a RunTemplate method that builds an object through
 * nx.Kernel.yeniMaliyet, assigns its settings from ParamList, runs Calistir and releases the COM
 * object in a finally block. Initialize must run before TransformText, because it loads the
 * ParamList dictionary that every inserted value is read from. It looks first in the template
 * session and then in the logical call context.
 */
namespace Dorlevel.Common.Templates
{
	using System.Collections.Generic;
	
	/// <summary>
	/// Class to produce the template output
	/// </summary>
	
	#line 1 "DepTransFisMuh.tt"
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class DepTransFisMuh : BaseTemplate
	{
#line hidden
		public override string TransformText()
		{
			// Fixed text and inserted values alternate, each appended in order to
			// GenerationEnvironment, so the Write calls must keep this sequence for the generated
			// method to compile.
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tdynamic muhasebe=null;\r\n            try\r" +
					"\n            {            \t\t\t\r\n                muhasebe = nx.Kernel.yeniMaliyet(nx.Sirket" +
					", TMaliyetTipi.mtDepTransMuhasebelestir);\r\n                muhasebe.AyKodu = \"");
			
			#line 10 "DepTransFisMuh.tt"
			// Values placed between string quotes in the output pass through EscapeLiteral before
			// being written.
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.Ay"])));
			
			#line default
			#line hidden
			this.Write("\";\r\n                muhasebe.YilKodu = \"");
			
			#line 11 "DepTransFisMuh.tt"
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.Yil"])));
			
			#line default
			#line hidden
			this.Write("\";\t\t\t\t\r\n                muhasebe.MuhtelifTipHarDahEt = ");
			
			#line 12 "DepTransFisMuh.tt"
			// Values written without quotes become raw code in the generated method, so the stored
			// object's text must already be a valid C# expression.
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.MuhtelifTipHarDahEt"]));
			
			#line default
			#line hidden
			this.Write(";\r\n                muhasebe.EntBilMerkezdeOlus = ");
			
			#line 13 "DepTransFisMuh.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.EntBilMerkezdeOlus"]));
			
			#line default
			#line hidden
			this.Write(";  \r\n\t\t\t\tmuhasebe.FarkTransferMuhKodu = \"");
			
			#line 14 "DepTransFisMuh.tt"
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.FarkTransferMuhKodu"])));
			
			#line default
			#line hidden
			this.Write("\";\r\n\t\t\t\tmuhasebe.CikisHesapTipi = (THesTipi)");
			
			#line 15 "DepTransFisMuh.tt"
			// The value follows a cast in the generated code, so a stored 2 yields
			// "muhasebe.CikisHesapTipi = (THesTipi)2;".
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.CikisHesapTipi"]));
			
			#line default
			#line hidden
			this.Write(";\r\n                muhasebe.MuhTipi = (TMuhasebelesTipi)");
			
			#line 16 "DepTransFisMuh.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.MuhTipi"]));
			
			#line default
			#line hidden
			this.Write(";\r\n\t\t\t\tmuhasebe.TurKisitlamasi = (TTurKisit)");
			
			#line 17 "DepTransFisMuh.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.TurKisit"]));
			
			#line default
			#line hidden
			this.Write(";\r\n                muhasebe.AlisHesapTipi = (THesTipi)");
			
			#line 18 "DepTransFisMuh.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.AlisHesapTipi"]));
			
			#line default
			#line hidden
			// The emitted finally releases muhasebe even when a setter or Calistir throws.
			this.Write(";                            \t\t\t\t\r\n                muhasebe.Calistir();\r\n            }" +
					"\r\n            finally\r\n            {\r\n                Marshal.ReleaseComObject(m" +
					"uhasebe);\r\n            }\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}
		
		#line 20 "DepTransFisMuh.tt"

/// <summary>
/// Stays unset until Initialize finds a dictionary under the "ParamList" key.
/// </summary>
private Dictionary<string, object> _ParamListField;

private Dictionary<string, object> ParamList
{
    get
    {
        return this._ParamListField;
    }
}


public override void Initialize()
{
    base.Initialize();
    // Loading is skipped when errors are already recorded.
    if ((this.Errors.HasErrors == false))
    {
        bool paramValueFound = false;
        // A session entry wins, and the call context is read only when the session lacks the key.
        if (this.Session.ContainsKey("ParamList"))
        {
            this._ParamListField = ((Dictionary<string, object>)(this.Session["ParamList"]));
            paramValueFound = true;
        }
        if ((paramValueFound == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
            if ((data != null))
            {
                // This cast throws if the stored object is not a Dictionary<string, object>.
                this._ParamListField = ((Dictionary<string, object>)(data));
            }
        }
    }
}

		
		#line default
		#line hidden
	}
}
