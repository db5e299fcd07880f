namespace Dorlevel.Common.Templates 
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    #line 1 "D:\Dorlevel\Ortak\Dorlevel.Common\Templates\ExecuteReportTemplate.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class ExecuteReportTemplate : BaseTemplate
    {
#line hidden

		private Dictionary<string, Object> _ParamListField;

		/// <summary>
		/// Create the template output
		/// </summary>
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\ttry\r\n\t\t\t{\t\t\t\t" +
                    "\r\n\t\t\t\tnx.Data=nx.Sirket.RaporTaslagiCalistir(\r\n\t\t\t\t\tint.Parse(\"");
            
            #line 9 "D:\Dorlevel\Ortak\Dorlevel.Common\Templates\ExecuteReportTemplate.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["ModulNo"])));
            
            #line default
            #line hidden
            this.Write("\"), \r\n\t\t\t\t\tint.Parse(\"");
            
            #line 10 "D:\Dorlevel\Ortak\Dorlevel.Common\Templates\ExecuteReportTemplate.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["ProgramNo"])));
            
            #line default
            #line hidden
            this.Write("\"), \r\n\t\t\t\t\tint.Parse(\"");
            
            #line 11 "D:\Dorlevel\Ortak\Dorlevel.Common\Templates\ExecuteReportTemplate.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["TaslakNo"])));
            
            #line default
            #line hidden
            this.Write("\"), \r\n\t\t\t\t\t(TRaporSonucuCiktiTipi)int.Parse(\"");
            
            #line 12 "D:\Dorlevel\Ortak\Dorlevel.Common\Templates\ExecuteReportTemplate.tt"
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["CiktiTipi"])));
            
            #line default
            #line hidden
            this.Write("\"));\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        
        #line 15 "D:\Dorlevel\Ortak\Dorlevel.Common\Templates\ExecuteReportTemplate.tt"
        
        private Dictionary<string, Object> ParamList 
        {
			get 
			{
				return this._ParamListField;
			}
		}
		
        
        #line default
        #line hidden
        /// <summary>
        /// Initialize the template
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            if ((this.Errors.HasErrors == false))
            {
                bool paramValueFound = false;
                if (this.Session.ContainsKey("ParamList"))
                {
                    this._ParamListField = ((Dictionary<string, Object>)(this.Session["ParamList"]));
                    paramValueFound = true;
                }
                if ((paramValueFound == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null))
                    {
                        this._ParamListField = ((Dictionary<string, Object>)(data));
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
