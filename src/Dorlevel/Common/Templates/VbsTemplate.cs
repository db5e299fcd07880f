/*
 * Builds the text of a VBScript from a parameter dictionary. The script creates a COM kernel
 * object, opens a company connection with database and user credentials, creates a core object
 * from it, runs caller-supplied script code, then releases the objects. Initialize must run first
 * so the dictionary is loaded from the template session or, failing that, from the logical call
 * context. TransformText then reads the dictionary by key and appends literal script text and
 * values to the output buffer in a fixed order.
 */
namespace Dorlevel.Common.Templates
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class VbsTemplate : BaseTemplate
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            // The script header declares the three object variables and leaves the AppStr
            // assignment open, so the next write supplies its value.
            this.Write("Dim Kernel\r\nDim Sirket\r\nDim NETSISCORE\r\nSet Kernel = createobject(\"NetOpenX50.Kern" +
                    "el\")\r\nAppStr=");
            
            #line 5 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            // VBS.CallerAppStr, VBS.DbType and VBS.DorlevelSube are inserted without quoting or
            // escaping, so each must already be valid VBScript expression text, such as a quoted
            // string literal or a number.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.CallerAppStr"]));
            
            #line default
            #line hidden
            this.Write("\r\nCall Kernel.SetCallerApplication(AppStr)\r\nSet Sirket = Kernel.yeniSirket(");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DbType"]));
            
            #line default
            #line hidden
            this.Write(", \"");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            // Values placed inside quoted arguments have each double quote doubled, which is the
            // VBScript escape; for example, ab"c becomes ab""c inside the literal.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DbName"]).Replace("\"", "\"\""));
            
            #line default
            #line hidden
            this.Write("\", \"");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DbUser"]).Replace("\"", "\"\""));
            
            #line default
            #line hidden
            this.Write("\", \"");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DbUserPwd"]).Replace("\"", "\"\""));
            
            #line default
            #line hidden
            this.Write("\", \"");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DorlevelUser"]).Replace("\"", "\"\""));
            
            #line default
            #line hidden
            this.Write("\", \"");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DorlevelUserPwd"]).Replace("\"", "\"\""));
            
            #line default
            #line hidden
            this.Write("\", ");
            
            #line 7 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.DorlevelSube"]));
            
            #line default
            #line hidden
            this.Write(")\r\nSet NETSISCORE = Kernel.yeniDorlevelCore(Sirket)\r\n\t");
            
            #line 8 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"
            // VBS.Code is pasted verbatim between core creation and cleanup, so it can use
            // NETSISCORE, Sirket and Kernel.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["VBS.Code"]));
            
            #line default
            #line hidden
            // Cleanup releases the core before the company, and frees the library before dropping
            // the kernel reference.
            this.Write("\r\nSet NETSISCORE = Nothing\r\nSet Sirket = Nothing\r\nCall Kernel.FreeDorlevelLibrary\r\nSe" +
                    "t Kernel = Nothing\r\n\r\n\r\n\t\t");
            // Every lookup uses the Dictionary indexer, so a missing key throws
            // KeyNotFoundException, and a null ParamList throws NullReferenceException.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 11 "M:\Firma\Dorlevel.NetOpenApi.ServisTaslak\Dorlevel.Common\Templates\VbsTemplate.tt"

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
    // If base initialization recorded errors, the parameter list is not loaded and stays null.
    if ((this.Errors.HasErrors == false))
    {
        bool paramListValueAcquired = false;
        if (this.Session.ContainsKey("ParamList"))
        {
            // A session value that is not a Dictionary<string, object> makes this cast throw
            // InvalidCastException.
            this._ParamListField = ((Dictionary<string, object>)(this.Session["ParamList"]));
            paramListValueAcquired = true;
        }
        // The session takes priority; the call-context value is read only when the session has no
        // ParamList entry, and a null result leaves the field unset.
        if ((paramListValueAcquired == false))
        {
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
            if ((data != null))
            {
                this._ParamListField = ((Dictionary<string, object>)(data));
            }
        }
    }
}

#line default
#line hidden
    }
}
