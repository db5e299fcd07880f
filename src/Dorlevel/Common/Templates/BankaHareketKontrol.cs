/*
 * Generates the C# source text of a RunTemplate method that calls nx.Sirket.BankaHareketKontrol
 * with one value taken from a parameter dictionary. Initialize loads that dictionary, and it must
 * run before TransformText, or ParamList stays null.
 */
#pragma warning disable 1591

namespace Dorlevel.Common.Templates
{
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    public class BankaHareketKontrol : BaseTemplate
    {
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t    nx.Sirket.BankaHareketKontrol(\"");
            // A missing "prmBnkHarKont.BnkHesKod" key throws KeyNotFoundException.
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["prmBnkHarKont.BnkHesKod"])));
            this.Write("\");\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }

        private System.Collections.Generic.Dictionary<string, object> _ParamListField;

        /// <summary>
        /// Indexing yields dynamic values.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, dynamic> ParamList
        {
            get
            {
                return _ParamListField;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            // When base initialization recorded errors, nothing is loaded and the field stays
            // null.
            if (!Errors.HasErrors)
            {
                bool paramLoaded = false;
                // A "ParamList" entry in Session takes priority, so the logical call context is
                // read only when Session lacks it.
                if (this.Session.ContainsKey("ParamList"))
                {
                    // Throws InvalidCastException if the stored object is not a Dictionary<string,
                    // object>.
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    paramLoaded = true;
                }
                if (!paramLoaded)
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    // If neither source holds the dictionary, the field stays null.
                    if ((data != null))
                    {
                        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
