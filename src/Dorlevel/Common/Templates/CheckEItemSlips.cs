using System;
using System.Collections.Generic;
using Dorlevel.Utils;
using System.Data.Sql;
using System.Data.SqlClient;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Remoting.Messaging;
using Dorlevel.Common;
using System.CodeDom.Compiler;
using Dorlevel.Common.Templates;


namespace Dorlevel.Common.Templates
{
	/// <summary>
	/// Class to produce the template output
	/// </summary>
	
	#line 1 "NetFramework471-CS/Templates/CheckEItemSlips.cs.ttinclude"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class CheckEItemSlipsTemplate : BaseTemplate
	{
#line hidden

		public override string TransformText()
		{
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tEBelge tmpEBelge = default(EBelge);\r\n\t\t\ttry\r" +
                    "\n\t\t\t{\r\n\t\t\t\ttmpEBelge = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.ebtEFatura);" +
                    "\r\n\t\t\t\tint tmpDynamicDateInc = ");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
			this.Write(";\r\n\t\t\t\ttmpEBelge.EBelgeSorgula(\r\n\t\t\t\t\ttmpDynamicDateInc==0?DateTime.ParseExac" +
                    "t(\"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.BasTarih"])));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc), " +
                    "\r\n\t\t\t\t\ttmpDynamicDateInc==0?DateTime.ParseExact(\"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.BitTarih"])));
			this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now, \r\n\t\t\t\t\t(TEBelgeBoxType)");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.BelgeBoxType"]));
			this.Write(", \r\n\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.TumSubeler"]));
			this.Write(");\u00A0 //Form üzerindeki başlangıç tarihi, bitiş tarihi, gelen kutusu/giden kutusu/tüm" +
                    "ü, şubeler dahil alanlarına karşılık gelir.\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n" +
                    "\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpEBelge!=nul" +
                    "l)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpEBelge);\r\n\t\t\t}\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}

#line default
#line hidden
		private global::System.Collections.Generic.Dictionary<string, object> _ParamListField ;
		private global::System.Collections.Generic.Dictionary<string, object> ParamList
		{
			get
			{
				return this._ParamListField;
			}
		}
		public override void Initialize()
		{
			base.Initialize();
			if ((this.Errors.HasErrors == false))
			{
				bool ParamListValueAcquired = false;
				if (this.Session.ContainsKey("ParamList"))
				{
					this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
					ParamListValueAcquired = true;
				}
				if ((ParamListValueAcquired == false))
				{
					object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(data));
					}
				}
			}
		}
	}
	
#line default
#line hidden
}
