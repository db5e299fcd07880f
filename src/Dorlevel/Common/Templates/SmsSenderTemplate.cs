/*
 * Builds the C# source text of a RunTemplate method. The method reads the distinct CEPTEL values
 * of KULLANP rows whose SSOUSERID is in a recipient list, queues one SMS per number and sends them
 * all at once. Initialize must run first: it loads the ParamList dictionary that TransformText
 * reads for RECIPENTS, TITLE and MESSAGE, and a missing key throws KeyNotFoundException.
 */
namespace Dorlevel.Common.Templates
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class SmsSenderTemplate : BaseTemplate
    {
        /// <summary>
        /// Stays null if Initialize found no ParamList, or if the base initialization reported
        /// errors.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> _ParamListField;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Generated code.")]
        public override string TransformText()
        {
            Write(@"
		private void RunTemplate(NetXlib nx)
		{
            ICoreSMS tmpSMSObj = default(ICoreSMS);
            NetRS tmpNetRS=default(NetRS);
            try
            {
                tmpSMSObj = nx.Core.NetLibSMS("""", DateTime.Now, DateTime.Now);

                tmpNetRS = nx.Kernel.yeniNetRS(nx.Sirket);

                tmpNetRS.Ac(""SELECT DISTINCT(CEPTEL) CEPTEL FROM KULLANP WHERE SSOUSERID IN (");
            // The recipient ids are spliced straight into the SQL IN clause, so they go through
            // IdList rather than being written as raw text.
            this.Write(this.IdList(ParamList["RECIPENTS"]));
            Write(")\");\r\n\t\t\t\t\r\n                while (!tmpNetRS.EOF)\r\n                {\r\n                    tmpSMSObj.AddMessage(\"");
            // Title and message go into a string literal of the generated code, so they pass
            // through EscapeLiteral. The generated call joins them as title + ", " + message.
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["TITLE"])));
            Write("\"+\", \"+\"");
            this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["MESSAGE"])));
            // The generated loop adds one message per record until EOF, and the finally block
            // releases both COM objects even when the send throws.
            Write("\", tmpNetRS.FieldByName(\"CEPTEL\").AsString, \"1\", \"\");\r\n                    tmpNetRS.SonrakiK();\r\n                }\r\n\r\n                tmpSMSObj.SendMessagesSafely();\r\n            }\r\n            catch (Exception ex)\r\n            {\r\n\t\t\t\tthrow ex;\r\n            }\r\n            finally\r\n            {\r\n\t\t\t\tif(tmpNetRS!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpNetRS);\r\n\t\t\t\tif(tmpSMSObj!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tmpSMSObj);\r\n            }\r\n\t\t}");
            return this.GenerationEnvironment.ToString();
        }
        private string IdList(object value)
        {
            // A null string becomes empty, but an empty or blank entry still fails long.Parse with
            // FormatException. For example, "1,,2" throws on its middle entry.
            string[] ids = (this.ToStringHelper.ToStringWithCulture(value) ?? string.Empty).Split(',');
            for (int i = 0; i < ids.Length; i++)
                ids[i] = long.Parse(ids[i].Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return string.Join(",", ids);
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
                bool ParamListValueAcquired = false;
                if (this.Session.ContainsKey("ParamList"))
                {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    ParamListValueAcquired = true;
                }
                // The session value wins. The logical call context is checked only when the
                // session has no "ParamList" key.
                if ((ParamListValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null))
                    {
                        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                    }
                }
            }
        }
    }
}
