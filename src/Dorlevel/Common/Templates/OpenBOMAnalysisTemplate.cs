using System.Collections.Generic;

namespace Dorlevel.Common.Templates
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
	public class OpenBOMAnalysisTemplate : BaseTemplate
	{
		public override string TransformText()
		{
			this.Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\t\r\n\t\t\ttry\r\n\t\t\t{\r\n\t\t\t\tstring tmpStokKoduBas = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["AcikReceteAnalizi.BaslangicMamul"])));
			this.Write("\";\r\n\t\t\t\tstring tmpStokKoduBit = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["AcikReceteAnalizi.BitisMamul"])));
			this.Write("\";\r\n\t\t\t\tstring tmpRevNo = \"");
			this.Write(EscapeLiteral(this.ToStringHelper.ToStringWithCulture(ParamList["AcikReceteAnalizi.RevizyonNo"])));
			this.Write("\";\r\n\t\t\t\tTAcikReceteBilesenSirasi tmpAcikReceteBilesenSirasi = (TAcikReceteBilesenSirasi) ");
			this.Write(this.ToStringHelper.ToStringWithCulture(ParamList["AcikReceteAnalizi.BilesenSirasi"]));
			this.Write(@";
				
				nx.Sirket.AcikReceteAnaliziCalistir(tmpStokKoduBas,tmpStokKoduBit,tmpRevNo,tmpAcikReceteBilesenSirasi);

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
		}");
			return this.GenerationEnvironment.ToString();
		}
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
			if ((this.Errors.HasErrors == false))
			{
				bool ParamListValueAcquired = false;
				if (this.Session.ContainsKey("ParamList"))
				{
					this._ParamListField = ((Dictionary<string, object>)(this.Session["ParamList"]));
					ParamListValueAcquired = true;
				}
				if ((ParamListValueAcquired == false))
				{
					object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((data != null))
					{
						this._ParamListField = ((Dictionary<string, object>)(data));
					}
				}
			}
		}
	}
}
