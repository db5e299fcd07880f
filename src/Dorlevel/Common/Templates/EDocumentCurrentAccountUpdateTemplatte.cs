namespace Dorlevel.Common.Templates
{
    using System.Collections.Generic;
    using Dapper.Contrib.Extensions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EDocumentCurrentAccountUpdateTemplatte : BaseTemplate
    {
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge tmpBelge = default" +
                    "(EBelge);\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpBelge = nx.Kernel.yeniEBelge(nx.Sirket, TEB" +
                    "elgeTip.ebtEIrs);\r\n\t\t\t\ttmpBelge.EBelgeCariGuncelle();\r\n\t\t\t}\r\n\t\t\tcatch (Excep" +
                    "tion ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpBelge" +
                    "!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpBelge);\r\n\t\t\t}\r\n\t\t}");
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
