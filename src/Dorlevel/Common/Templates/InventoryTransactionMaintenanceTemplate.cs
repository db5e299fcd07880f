/*
 * Generates the source of a RunTemplate method that calls nx.Sirket.StokHareketKontrol with a
 * start and an end stock code, both quoted and read from ParamList. Initialize fills ParamList
 * from Session or from the logical call context. TransformText appends each fixed piece and each
 * parameter piece to GenerationEnvironment in order, then returns the whole text.
 */
namespace Dorlevel.Common.Templates {
    using System;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class InventoryTransactionMaintenanceTemplate : BaseTemplate {
public override string TransformText()
    {
        this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\tnx.Sirket.StokHareketKontrol(\"");
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["StokHareketKontrol.BaslangicStokKodu"])));
        this.Write("\", \"");
        // The end code is written between the separator and the closing parenthesis, so swapping
        // the two key writes would swap the generated arguments.
        this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["StokHareketKontrol.BitisStokKodu"])));
        this.Write("\");\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t}");
        return this.GenerationEnvironment.ToString();
    }
    
    
    private System.Collections.Generic.Dictionary<string, dynamic> _ParamListField;

    private System.Collections.Generic.Dictionary<string, dynamic> ParamList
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
            bool parameterLoadSuccessful = false;
            if (this.Session.ContainsKey("ParamList"))
            {
                this._ParamListField = ((System.Collections.Generic.Dictionary<string, dynamic>)(this.Session["ParamList"]));
                parameterLoadSuccessful = true;
            }
            if ((parameterLoadSuccessful == false))
            {
                object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                if ((data != null))
                {
                    // A value of any type other than Dictionary<string, dynamic> makes this cast
                    // throw InvalidCastException, and the same holds for the Session branch above.
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, dynamic>)(data));
                }
            }
        }
    }
}
}
