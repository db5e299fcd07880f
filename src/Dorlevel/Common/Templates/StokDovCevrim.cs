namespace Dorlevel.Common.Templates
{
	using System;
	using System.Collections.Generic;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class StokDovCevrim : BaseTemplate
	{
		#line hidden
		public override string TransformText()
		{
			Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tdynamic tmpstkmal=null;\r\n\t\t\ttry\r\n\t" +
					"\t{\t\t\t   \r\n\t\t\t   tmpstkmal = nx.Kernel.yeniMaliyet(nx.Sirket, TMaliyetTipi.mtSt" +
					"okDovEnfCevir);\t\t\t\t\t\t\t\t\r\n               tmpstkmal.StokKodu =\"");
			Write(this.ToStringLiteral(ParamList["stkmal.StokKodu"]));
			Write("\";\r\n               tmpstkmal.GrupKodu =\"");
			Write(this.ToStringLiteral(ParamList["stkmal.GrupKodu"]));
			Write("\";\r\n               tmpstkmal.Tarih1 = DateTime.ParseExact(\"");
			Write(this.ToStringLiteral(ParamList["stkmal.Tarih1"]));
			Write("\", \"yyyy-MM-dd HH:mm:ss\",null);\r\n               tmpstkmal.Tarih2 = DateTime.ParseExac" +
					"t(\"");
			Write(this.ToStringLiteral(ParamList["stkmal.Tarih2"]));
			Write("\", \"yyyy-MM-dd HH:mm:ss\",null);\r\n\t\t\t   tmpstkmal.SubelerDahilEdilsin = ");
			Write(Convert.ToBoolean((object)ParamList["stkmal.SubelerDahilEdilsin"]) ? "true" : "false");
			Write(";\r\n\t\t\t   tmpstkmal.KOD1 = \"");
			Write(this.ToStringLiteral(ParamList["stkmal.KOD1"]));
			Write("\";\r\n\t\t\t   tmpstkmal.KOD2 = \"");
			Write(this.ToStringLiteral(ParamList["stkmal.KOD2"]));
			Write("\";\r\n               tmpstkmal.Calistir();\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tth" +
					"row ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif (tmpstkmal != null)\r\n              " +
					"      Marshal.ReleaseComObject(tmpstkmal);\r\n\t\t\t}\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}

		private string ToStringLiteral(object value)
		{
			string text = this.ToStringHelper.ToStringWithCulture(value);
			var sb = new System.Text.StringBuilder(text.Length);
			foreach (char c in text)
			{
				switch (c)
				{
					case '\\': sb.Append("\\\\"); break;
					case '"': sb.Append("\\\""); break;
					case '\r': sb.Append("\\r"); break;
					case '\n': sb.Append("\\n"); break;
					case '\t': sb.Append("\\t"); break;
					case '\0': sb.Append("\\0"); break;
					case '\u0085': sb.Append("\\u0085"); break;
					case '\u2028': sb.Append("\\u2028"); break;
					case '\u2029': sb.Append("\\u2029"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}
		
		#line 1 "C:/Projects/Dorlevel.Common/Templates/StokDovCevrim.tt"
private System.Collections.Generic.Dictionary<string, dynamic> _ParamListField;

/// <summary>
/// Access the ParamList parameter of the template.
/// </summary>
private System.Collections.Generic.Dictionary<string, dynamic> ParamList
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
    if ((this.Errors.HasErrors == false))
    {
        bool paramListValueAcquired = false;
        if (this.Session.ContainsKey("ParamList"))
        {
            this._ParamListField = ((System.Collections.Generic.Dictionary<string, dynamic>)(this.Session["ParamList"]));
            paramListValueAcquired = true;
        }
        if ((paramListValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
            if ((data != null))
            {
                this._ParamListField = ((System.Collections.Generic.Dictionary<string, dynamic>)(data));
            }
        }
    }
}


#line default
#line hidden
	}
}
