/*
 * Generates C# source text for a RunTemplate(NetXlib nx) method, which creates an e-document of
 * type ebtEIrs, queries it over a date range and then releases the COM object. Initialize loads a
 * parameter dictionary from the session or the logical call context. TransformText then splices
 * those values into literal code. Initialize must run first so that ParamList is set.
 */
using System;
using System.Collections.Generic;


namespace  Dorlevel.Common.Templates
{
	using System.Data.SqlClient;
	using System.Dynamic;
	using Newtonsoft.Json;
	using Dapper;
	using Dapper.Contrib.Extensions;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class CheckEDispatchTemplate : BaseTemplate
    {
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            // The emitted text starts with a line break and tabs, so the method sits indented
            // inside the code around it.
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tEBelge tmpEBelge = default" +
                    "(EBelge);\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\ttmpEBelge = nx.Kernel.yeniEBelge(nx.Sirket, TEBelge" +
                    "Tip.ebtEIrs);\r\n\t\t\t\tint tmpDynamicDateInc = ");
            
            // XX_DYNAMICDATE is written unquoted, so it must render as an integer literal. At 0
            // the generated code parses the fixed start and end dates. Otherwise it queries from
            // that many days before now up to now; 7, for example, covers the last seven days.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
            
            this.Write(";\r\n\t\t\t\ttmpEBelge.EBelgeSorgula(\r\n\t\t\t\t\ttmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            // EscapeLiteral places the start date inside a string literal. The date must match
            // "yyyy-MM-dd HH:mm:ss", or ParseExact throws when the generated code runs.
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.BasTarih"])));
            
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc), \r\n\t\t\t\t" +
                    "\ttmpDynamicDateInc==0?DateTime.ParseExact(\"");
            
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.BitTarih"])));
            
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now, \r\n\t\t\t\t\t(TEBelgeBoxType)");
            
            // BelgeBoxType is emitted after a cast to TEBelgeBoxType, so it must render as a
            // numeric value.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.BelgeBoxType"]));
            
            this.Write(", \r\n\t\t\t\t\t");
            
            // TumSubeler is written verbatim as the last argument of the query call.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["EBelge.TumSubeler"]));
            
            // The generated finally block releases the COM object only when it was created.
            this.Write(");\u00A0 //Form üzerindeki başlangıç tarihi, bitiş tarihi, gelen kutusu/giden kutusu/tümü" +
                    ", şubeler dahil alanlarına karşılık gelir.\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t" +
                    "\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpEBelge!=null)\r\n\t\t\t\t\tMarsha" +
                    "l.ReleaseComObject(tmpEBelge);\r\n\t\t\t}\r\n\t\t}");
            // Returns everything written so far to GenerationEnvironment.
            return this.GenerationEnvironment.ToString();
        }
        private global::System.Collections.Generic.Dictionary<string, dynamic> _ParamListField;

        private global::System.Collections.Generic.Dictionary<string, dynamic> ParamList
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
            // Parameters are loaded only when base initialization reported no errors.
            if ((this.Errors.HasErrors == false))
            {
                bool paramListValueAcquired = false;
                if (this.Session.ContainsKey("ParamList"))
                {
                    this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, dynamic>)(this.Session["ParamList"]));
                    paramListValueAcquired = true;
                }
                // Falls back to the logical call context when the session has no ParamList. If
                // neither holds one, the field stays null.
                if ((paramListValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null))
                    {
                        this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, dynamic>)(data));
                    }
                }
            }
        }
    }
}
