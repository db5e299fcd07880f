namespace Dorlevel.Common.Templates
{
    using System;
    using System.Globalization;
    using System.Text;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class EmailSenderTemplate : BaseTemplate
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public override string TransformText()
        {
            // Initialize must run first, since every value here comes from ParamList. A missing
            // key makes the dictionary indexer throw, so TITLE, MESSAGE, ATTACHMENT, RECIPENTS and
            // TASKID must all be present.
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n            ICoreEMail tmpEmailObj = def" +
                    "ault(ICoreEMail);\r\n            NetRS tmpNetRS=default(NetRS);\r\n            try\r" +
                    "\n            {\r\n                tmpEmailObj = nx.Core.NetLibEMail();\r\n\r\n           " +
                    "     tmpNetRS = nx.Kernel.yeniNetRS(nx.Sirket);\r\n\r\n                tmpEmailObj.Top" +
                    "luEpostaIcinOturumAc();\r\n\t\t\t\t\r\n\t\t\t\ttmpNetRS.Ac(\"SELECT DISTINCT(EMAIL) EMAIL" +
                    " FROM KULLANP WHERE SSOUSERID IN (");
            // Each id passes through Number, so the IN list holds only integer literals; an empty
            // RECIPENTS throws FormatException.
            this.Write(this.IdList(ParamList["RECIPENTS"]));
            this.Write(")\");\r\n                \r\n                while (!tmpNetRS.EOF)\r\n             " +
                    "   {\r\n                    tmpEmailObj.EPostaGonder(tmpNetRS.FieldByName(\"EMAIL" +
                    "\").AsString, \"\", \"");
            this.Write(this.QuotedText(ParamList["TITLE"]));
            this.Write("\", @\"");
            // This value lands inside @"...", so it needs VerbatimText; QuotedText's backslash
            // escapes would be taken literally there.
            this.Write(this.VerbatimText(ParamList["ATTACHMENT"]));
            this.Write("\", \"");
            this.Write(this.QuotedText(ParamList["MESSAGE"]));
            this.Write("\");\r\n                    tmpNetRS.SonrakiK();\r\n                }\r\n\r\n\t\t\t\tif (");
            // Emitted as a bare literal, so the generated code compares a constant; 0 or below
            // leaves out the task recipient query.
            this.Write(this.Number(ParamList["TASKID"]));
            this.Write(" >0)\r\n\t\t\t\t{\r\n\t\t\t\t\ttmpNetRS.Ac(\"SELECT EMAILADD FROM DORLEVEL..TBLSCHEDULERT" +
                    "ASKRECIPENT WHERE SCHEDULETASKID= ");
            this.Write(this.Number(ParamList["TASKID"]));
            this.Write(" AND SSOUSERID=-1\");\r\n\t\t\t\t\twhile (!tmpNetRS.EOF)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\ttmpE" +
                    "mailObj.EPostaGonder(tmpNetRS.FieldByName(\"EMAILADD\").AsString, \"\", \"");
            this.Write(this.QuotedText(ParamList["TITLE"]));
            this.Write("\", @\"");
            this.Write(this.VerbatimText(ParamList["ATTACHMENT"]));
            this.Write("\", \"");
            this.Write(this.QuotedText(ParamList["MESSAGE"]));
            this.Write("\");\r\n\t\t\t\t\t\ttmpNetRS.SonrakiK();\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\r\n                tmpEmail" +
                    "Obj.TopluEpostaIcinOturumKapat();\r\n            }\r\n            catch (Exception ex)" +
                    "\r\n            {\r\n\t\t\t\tthrow ex;\r\n            }\r\n            finally\r\n            " +
                    "{\r\n\t\t\t\tif(tmpNetRS!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpNetRS);\r\n\t\t\t" +
                    "\tif(tmpEmailObj!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpEmailObj);\r\n        " +
                    "    }\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }

        private string QuotedText(object value)
        {
            string text = this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty;
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\\' || c == '"')
                    sb.Append('\\').Append(c);
                else if (c < 0x20 || c == '\u0085' || c == '\u2028' || c == '\u2029')
                    sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private string VerbatimText(object value)
        {
            // In a verbatim literal only the quote needs doubling and backslashes stay as they
            // are: C:\a"b becomes C:\a""b.
            return (this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty).Replace("\"", "\"\"");
        }

        private string Number(object value)
        {
            string text = (this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty).Trim();
            // Only a leading sign is allowed, with no separators or decimals. Re-emitting
            // normalizes "+007" to "7"; values past long range throw OverflowException.
            return long.Parse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private string IdList(object value)
        {
            // "12, 34" becomes "12,34"; a trailing comma leaves an empty entry, which throws.
            string[] ids = (this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty).Split(',');
            for (int i = 0; i < ids.Length; i++)
                ids[i] = this.Number(ids[i]);
            return string.Join(",", ids);
        }
        
private global::System.Collections.Generic.Dictionary<string, object> _ParamListField;

        #line default
        #line hidden
        
private global::System.Collections.Generic.Dictionary<string, object> ParamList
        {
            get
            {
                return this._ParamListField;
            }
        }
        
        #line default
        #line hidden
        
public override void Initialize()
        {
            base.Initialize();
    if ((this.Errors.HasErrors == false))
    {
        bool ParamListValueAcquired = false;
        // Session wins over CallContext; a value of any other type makes the cast throw.
        if (this.Session.ContainsKey("ParamList"))
        {
            this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
            ParamListValueAcquired = true;
        }
        if ((ParamListValueAcquired == false))
        {
            // If neither source has it, ParamList stays null.
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
            if ((data != null))
            {
                this._ParamListField = ((global::System.Collections.Generic.Dictionary<string, object>)(data));
            }
        }
    }


            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
    }
    #line default
    #line hidden
}
