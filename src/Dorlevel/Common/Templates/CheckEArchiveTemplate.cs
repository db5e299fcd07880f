namespace Dorlevel.Common.Templates
{
    using System;
    using System.Collections.Generic;
	using Dapper.Contrib.Extensions;
       
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class CheckEArchiveTemplate : BaseTemplate
    {
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tEBelge tmpEBelge = defaul" +
                    "t(EBelge);\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpEBelge = nx.Kernel.yeniEBelge(nx.Sirket, TEB" +
                    "elgeTip.ebtArsiv);\r\n\t\t\t\tint tmpDynamicDateInc = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Convert.ToInt32(this.ParamList["XX_DYNAMICDATE"])));
            this.Write(";\r\n\t\t\t\ttmpEBelge.EBelgeSorgula(\r\n\t\t\t\t\ttmpDynamicDateInc==0?DateTime.ParseE" +
                    "xact(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["EBelge.BasTarih"]).Replace("\\", "\\\\").Replace("\"", "\\\""));
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc), \r\n\t" +
                    "\t\t\t\ttmpDynamicDateInc==0?DateTime.ParseExact(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["EBelge.BitTarih"]).Replace("\\", "\\\\").Replace("\"", "\\\""));
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now, \r\n\t\t\t\t\tTEBelgeBoxType.ebAll, " +
                    "\r\n\t\t\t\t\tfalse);\u00A0 //Form üzerindeki başlangıç tarihi, bitiş tarihi, gelen kutu" +
                    "su/giden kutusu/tümü, şubeler dahil alanlarına karşılık gelir.\r\n\t\t\t}\r\n\t\t\tcatc" +
                    "h (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\ti" +
                    "f(tmpEBelge!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpEBelge);\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        private System.Collections.Generic.Dictionary<string, object> ParamList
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
                bool paramListValueAcquired = false;
                if (this.Session.ContainsKey("ParamList"))
                {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    paramListValueAcquired = true;
                }
                if ((paramListValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null))
                    {
                        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                    }
                }
            }
        }
    }
}
