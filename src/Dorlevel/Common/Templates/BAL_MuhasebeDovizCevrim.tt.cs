/*
 * Emits C# source text for a RunTemplate(NetXlib nx) method that calls nx.Sirket.DovizCevrim with
 * a year code, a start and end month, a base date and a branches flag. Initialize must run first
 * to fill the parameter dictionary, and TransformText then splices each entry into the written
 * text in a fixed order.
 */
namespace Dorlevel.Common.Templates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class AccountingCurrencyConversionTemplate : BaseTemplate
    {
#line hidden

        /// <summary>
        /// Null until Initialize finds a dictionary, so TransformText before a successful
        /// Initialize throws on the first lookup.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            // Each parameter is written as a bare C# expression, so its text must be valid code
            // for the declared type.
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\ttry\r\n\t\t\t{\t\t\t   \t\t\t\t\t\t" +
                    "\r\n               int tmpYilKodu =");
            
            #line 10 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
            // A missing key throws KeyNotFoundException; a value of 5 yields "int tmpYilKodu =5;".
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MuhasebeDovizCevrim.YilKodu"]));
            
            #line default
            #line hidden
            this.Write(";\r\n               int tmpAyBas =");
            
            #line 11 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MuhasebeDovizCevrim.AyKoduBas"]));
            
            #line default
            #line hidden
            this.Write(";\r\n               int tmpAyBitis = ");
            
            #line 12 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MuhasebeDovizCevrim.AyKoduBit"]));
            
            #line default
            #line hidden
            this.Write(";\r\n               DateTime tmpBazTarih = DateTime.ParseExact(\"");
            
            #line 13 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
            // Only this value lands inside a string literal, and it must match the ParseExact
            // format that follows.
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MuhasebeDovizCevrim.BazTarihi"])));
            
            #line default
            #line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null);\r\n\t\t\t   bool tmpSubelerDahilEdilsin = ");
            
            #line 14 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
            // The value becomes a bool initializer, so its text must be a valid C# bool
            // expression.
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["MuhasebeDovizCevrim.SubelerDahil"]));
            
            #line default
            #line hidden
            // The values are passed in declaration order.
            this.Write(";\r\n\r\n\r\n\t\t\t\tnx.Sirket.DovizCevrim(tmpYilKodu,tmpAyBas,tmpAyBitis,tmpBazTarih,tmpSubelerDahi" +
                    "lEdilsin);\t\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t" +
                    "\tfinally\r\n\t\t\t{\r\n\t\t\t\t//\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        
        #line 24 "Dorlevel.Common\Templates\BAL_MuhasebeDovizCevrim.tt"
        
        

#line default
#line hidden
        public override void Initialize()
        {
            base.Initialize();
            // Parameters are only loaded when the base initialization reported no errors.
            if ((this.Errors.HasErrors == false))
            {
bool ParamListValueAcquired = false;
// The Session entry takes precedence, and a value that is not a Dictionary<string, object> throws
// InvalidCastException.
if (this.Session.ContainsKey("ParamList"))
{
    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
    ParamListValueAcquired = true;
}
if ((ParamListValueAcquired == false))
{
    // This is used only when Session has no entry; if neither source holds a value, the field
    // stays null.
    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
    if ((data != null))
    {
        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
    }
}
            }
        }
        
        #line default
        #line hidden
        private System.Collections.Generic.Dictionary<string, object> ParamList
        {
            get
            {
                return this._ParamListField;
            }
        }
    }

#line default
#line hidden
}
