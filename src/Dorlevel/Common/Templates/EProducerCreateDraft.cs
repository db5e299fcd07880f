/*
 * Builds, as text, the C# source of a private RunTemplate(NetXlib nx) method and fills its
 * literals from the ParamList dictionary. Initialize must run first so that ParamList is loaded,
 * from Session or else from the logical call context. TransformText then writes fixed code
 * fragments in order and splices each parameter value between them. The emitted method fills a
 * TopluEBelgeOlusturPrm, runs TopluEBelgeOlustur on a new EBelge, and throws if any result reports
 * failure.
 */
namespace Dorlevel.Common.Templates
{
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class EProducerCreateDraft : BaseTemplate
    {
#line 1 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
 /// <summary>
 /// Backing store for ParamList; stays null unless Initialize finds a dictionary.
 /// </summary>
 System.Collections.Generic.Dictionary<string, object> _ParamListField; 
#line default
#line hidden
        /// <summary>
        /// Each ParamList key read below must exist, or the Dictionary indexer throws
        /// KeyNotFoundException before any text is returned.
        /// </summary>
        public override string TransformText()
        {
            this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\tEBelge eDoc = default(EBelge);" +
                    "\r\n\t\t\tstring failedDocs=\"\";\r\n            List<TopluEBelgeSonuc> docs = new List<TopluEBelge" +
                    "Sonuc>();\r\n\t\t\tTopluEBelgeOlusturPrm eProPrm = new TopluEBelgeOlusturPrm();\r\n\t\t\tint" +
                    " tmpDynamicDateInc = ");
#line 17 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
// Written bare, so the value must format as a valid C# integer expression; it becomes
// tmpDynamicDateInc in the emitted code.
this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["XX_DYNAMICDATE"]));
#line default
#line hidden
            this.Write(";\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\teDoc = nx.Kernel.yeniEBelge(nx.Sirket, TEBelgeTip.ebtEMust);\r\n\t\t" +
                    "\t\teProPrm.EBelgeTip = TEBelgeTip.ebtEMust;\r\n\t\t\t\teProPrm.BasBelgeNo = \"");
#line 20 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
// Values that land inside quotation marks go through EscapeLiteral; values written bare elsewhere
// do not.
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BasBelgeNo"])));
#line default
#line hidden
            this.Write("\";\r\n\t\t\t\teProPrm.BitBelgeNo = \"");
#line 21 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BitBelgeNo"])));
#line default
#line hidden
            this.Write("\";\r\n\t\t\t\teProPrm.BasTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
#line 22 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BasTarihi"])));
#line default
#line hidden
            // When tmpDynamicDateInc is 0, the fixed dates are parsed with the format "yyyy-MM-dd
            // HH:mm:ss". Otherwise the range is computed at run time; for example, with 7 the
            // start is seven days before now and the end is now.
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(-1*tmpDynamicDateInc); " +
                    "\r\n\t\t\t\teProPrm.BitTarihi = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
#line 23 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BitTarihi"])));
#line default
#line hidden
            this.Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now;\r\n\t\t\t\teProPrm.BasCariKod = \"");
#line 24 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BasCariKod"])));
#line default
#line hidden
            this.Write("\";\r\n\t\t\t\teProPrm.BitCariKod = \"");
#line 25 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BitCariKod"])));
#line default
#line hidden
            this.Write("\";\r\n\t\t\t\teProPrm.BasProjeKodu = \"");
#line 26 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BasProjeKodu"])));
#line default
#line hidden
            this.Write("\";\r\n\t\t\t\teProPrm.BitProjeKodu = \"");
#line 27 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.BitProjeKodu"])));
#line default
#line hidden
            this.Write("\";\r\n\t\t\t\teProPrm.SubelerDahil = ");
#line 28 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
// Written bare into an assignment, so the value must format as a C# boolean literal for the
// emitted code to compile.
this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.SubelerDahil"]));
#line default
#line hidden
            this.Write(";\r\n\t\t\t\teProPrm.EMustBelgeTip = (TEMustBelgeTip)");
#line 29 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
// The value is cast to TEMustBelgeTip in the emitted code, so it must format as a number or
// expression that casts to that enum.
this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.EMustBelgeTip"]));
#line default
#line hidden
            this.Write(";\r\n\t\t\t\teProPrm.KalemlerKumule = ");
#line 30 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.KalemlerKumule"]));
#line default
#line hidden
            this.Write(";\r\n\t\t\t\tint dizayn;\r\n                if (int.TryParse(\"");
#line 32 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
// The design number stays a string here and is parsed in the emitted code. DizaynNo is only set
// when it parses to a positive integer, so "0" or "abc" leaves it unassigned.
this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.DizaynNo"])));
#line default
#line hidden
            this.Write("\", out dizayn) && dizayn > 0)\r\n                {\r\n                    eProPrm." +
                    "DizaynNo = dizayn;\r\n                }\t\t\t\t\t\r\n\t\t\t\teProPrm.TaslakOlustur = tru" +
                    "e;\r\n\t\t\t\teProPrm.DovizliDegerBas = ");
#line 36 "N:\DORLEVEL-AR_GE\Producer_Draft\Producer\EProducerCreateDraft.cs.t4"
this.Write(this.ToStringHelper.ToStringWithCulture(this.ParamList["eProPrm.DovizliDegerBas"]));
#line default
#line hidden
            // After the batch call, every result is collected by index. Any result whose
            // TaslakIslemAciklamasi starts with "NOK" adds its BelgeNo to a comma-separated list,
            // and a non-empty list raises one exception naming those documents. The finally block
            // releases eDoc and eProPrm as COM objects.
            this.Write(@";
			
				eDoc.TopluEBelgeOlustur(eProPrm);
				for (int i = 0; i < eDoc.TopluEBelgeSonucAdedi(); i++)
                {
                    docs.Add(eDoc.TopluEBelgeSonucGetir(i));
                }
                foreach (TopluEBelgeSonuc item in docs)
                {
                    if (item.TaslakIslemAciklamasi.StartsWith(""NOK""))
                    {
                        failedDocs = failedDocs == """" ? item.BelgeNo : failedDocs + "", "" + item.BelgeNo;                        
                    }
                }
                if (!string.IsNullOrEmpty(failedDocs))
                {
                    throw new Exception(failedDocs+"" belgelerini taslak oluştururken hata oluştu."");
                }

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				Marshal.ReleaseComObject(eDoc);
                Marshal.ReleaseComObject(eProPrm);
			}
		}");
            // Returns the whole accumulated buffer, not only the text written in this call.
            return this.GenerationEnvironment.ToString();
        }
        
        public override void Initialize()
        {
            base.Initialize();
            // Parameters are loaded only when base initialization reported no errors.
            if ((this.Errors.HasErrors == false))
            {
                bool paramListValueAssigned = false;
                // A Session entry takes priority; the call context is consulted only when Session
                // lacks the key.
                if (this.Session.ContainsKey("ParamList"))
                {
                    this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(this.Session["ParamList"]));
                    paramListValueAssigned = true;
                }
                if ((paramListValueAssigned == false))
                {
                    // The cast throws InvalidCastException if the stored object is not a
                    // Dictionary<string, object>.
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
                    if ((data != null))
                    {
                        this._ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(data));
                    }
                }
            }
        }
        
#line default
#line hidden
        #region Property(s)
        /// <summary>
        /// Read-only view of the parameters; only Initialize assigns them.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ParamList
        {
            get
            {
                return this._ParamListField;
            }
        }
        #endregion
    }
}
