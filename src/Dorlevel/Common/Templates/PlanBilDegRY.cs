namespace Dorlevel.Common.Templates {
    using System;
    using System.Collections.Generic;

    using Dorlevel.Utils;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "PlanBilDegRY.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class PlanBilDegRY : BaseTemplate {
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText() {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t    PlanBilDeg planBildeg = default(PlanB" +
                    "ilDeg);         \r\n            NetRS tmpNetRS=default(NetRS);\r\n            try\r\n            " +
                    "{                \r\n\t\t\t\tplanBildeg = nx.Kernel.yeniPlanBilDeg(nx.Sirket);\r\n            " +
                    "    tmpNetRS = nx.Kernel.yeniNetRS(nx.Sirket);              \t\t\t\t\r\n\t\t\t\ttmpNetRS.A" +
                    "c(\"SELECT REVNO FROM SETNOTAR WHERE GERCEKLESEN_TARIH IS NULL AND PLANLANAN_TARIH<=GETD" +
                    "ATE()\");                \r\n                while (!tmpNetRS.EOF)\r\n                {\r\n  " +
                    "                  planBildeg.ReceteyeYansit(tmpNetRS.FieldByName(\"REVNO\").AsString, tru" +
                    "e); \t\t\t\t\t\r\n                    tmpNetRS.SonrakiK();\r\n                }\r\n            }" +
                    "\r\n            catch (Exception ex)\r\n            {\r\n\t\t\t\tthrow ex;\r\n            }\r\n  " +
                    "          finally\r\n            {\r\n\t\t\t\tif(tmpNetRS!=null)\r\n\t\t\t\t\tMarshal.Release" +
                    "ComObject(tmpNetRS);\r\n\t\t\t\tif(planBildeg!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(plan" +
                    "Bildeg);\r\n            }\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        
        #line default
        #line hidden
        private System.Collections.Generic.Dictionary<string, object> ParamList {
            get {
                return this._ParamListField;
            }
        }
        /// <summary>
        /// Initialize the template
        /// </summary>
        public override void Initialize() {
            base.Initialize();
            if ((this.Errors.HasErrors == false)) {
                bool x = false;
                
                #line 1 "PlanBilDegRY.tt"
                if (this.Session.ContainsKey("ParamList")) {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    x = true;
                }
                if (!x) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null)) {
                        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                    }
                }
                
                #line default
                #line hidden
            }
        }
    }
    
    #line default
    #line hidden
}
