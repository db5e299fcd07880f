namespace Dorlevel.Common.Templates {
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class AmbarFisiMuh : BaseTemplate {
        private Dictionary<string, object> _ParamListField;
        public override string TransformText() {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tdynamic muhasebe=null;\r\n            try\r\n    " +
                    "        {            \t\t\t\r\n                muhasebe = nx.Kernel.yeniMaliyet(nx.Sirket, TMaliye" +
                    "tTipi.mtAmbFisMuhasebelestir);\r\n                muhasebe.Ay = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.Ay"]));
            this.Write("\";\r\n                muhasebe.Yil = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.Yil"]));
            this.Write("\";\r\n\t\t\t\tmuhasebe.Gun = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.Gun"]));
            this.Write(";\r\n                muhasebe.Aciklama = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.Aciklama"]));
            this.Write("\";\r\n                muhasebe.GrupKod1 = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.GrupKod1"]));
            this.Write("\";\r\n                muhasebe.GrupKod2 = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.GrupKod2"]));
            this.Write("\";\r\n\t\t\t\tmuhasebe.FisNo1 = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.FisNo1"]));
            this.Write("\";\r\n                muhasebe.FisNo2 = \"");
            this.Write(this.ToStringLiteralContent(ParamList["prmMuh.FisNo2"]));
            this.Write("\";\r\n\t\t\t\tmuhasebe.AmbFisNoKirilimliAktar = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.KirilimliAktar"]));
            this.Write(";\r\n                muhasebe.SubelerDahil = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.SubelerDahil"]));
            this.Write(";                            \r\n\t\t\t\tmuhasebe.MamParFisDahil = ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.MamParDahil"]));
            this.Write(";\r\n\t\t\t\tmuhasebe.HesapTipi = (THesTipi)");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.HesapTipi"]));
            this.Write(";\r\n\t\t\t\tmuhasebe.TurKisitlamasi\t= (TTurKisit)");
            this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["prmMuh.TurKisit"]));
            this.Write(";\r\n                muhasebe.Calistir();\r\n            }\r\n            finally\r\n      " +
                    "      {\r\n                Marshal.ReleaseComObject(muhasebe);\r\n            }\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        private string ToStringLiteralContent(object value) {
            string text = this.ToStringHelper.ToStringWithCulture(value);
            var sb = new System.Text.StringBuilder(text.Length);
            foreach (char c in text) {
                switch (c) {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\0': sb.Append("\\0"); break;
                    default:
                        if (char.IsControl(c) || c == '\u2028' || c == '\u2029') {
                            sb.Append("\\u").Append(((int)c).ToString("X4", System.Globalization.CultureInfo.InvariantCulture));
                        } else {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }
        private Dictionary<string, object> ParamList {
            get {
                return this._ParamListField;
            }
        }
        public override void Initialize() {
            base.Initialize();
            if ((this.Errors.HasErrors == false)) {
                bool ParamListValueAcquired = false;
                if (this.Session.ContainsKey("ParamList")) {
                    this._ParamListField = ((Dictionary<string, object>)(this.Session["ParamList"]));
                    ParamListValueAcquired = true;
                }
                if ((ParamListValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null)) {
                        this._ParamListField = ((Dictionary<string, object>)(data));
                    }
                }
            }
        }
    }
}
