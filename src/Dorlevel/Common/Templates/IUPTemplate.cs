using System.CodeDom.Compiler;

namespace Dorlevel.Common.Templates
{
	[GeneratedCode("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
	public class IUPTemplate : Dorlevel.Common.Templates.BaseTemplate
	{
		public override string TransformText()
		{
			Write("\r\n\t\tprivate void RunTemplate(NetXlib nx)\r\n\t\t{\r\n\t\t\tIup tmpIup = default(Iup);\r\n\t\t\t" +
					"try\r\n\t\t\t{\r\n\r\n                tmpIup = nx.Kernel.yeniIup(nx.Sirket);                \r" +
					"\n\t\t\t\tint tmpDynamicDateInc = ");
			Write(ToStringHelper.ToStringWithCulture(ParamList["XX_DYNAMICDATE"]));
			Write(";\t\t\t\t\r\n\t\t\t\ttmpIup.IsEmriTeslimTarihiAralikAlt = tmpDynamicDateInc==0?DateTime." +
					"ParseExact(\"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.IsEmriTeslimTarihiAralikAlt"])));
			Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddYears(-1);\r\n\t\t\t\ttmpIup.IsEmriTeslimT" +
					"arihiAralikUst = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.IsEmriTeslimTarihiAralikUst"])));
			Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Now.AddDays(tmpDynamicDateInc);\r\n\t\t\t\t" +
					"tmpIup.StartTime = tmpDynamicDateInc==0?DateTime.ParseExact(\"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.BaslangicTarihi"])));
			Write("\", \"yyyy-MM-dd HH:mm:ss\",null):DateTime.Today.AddDays(tmpDynamicDateInc);\r\n\t\t\t\t" +
					"tmpIup.StartTime= DateTime.Parse(tmpIup.StartTime.ToShortDateString() + \" \" + \"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.BaslangicSaati"])));
			Write("\");\r\n\t\t\t\ttmpIup.TaslakAcikalama = \"ZAMANLANMIS_GOREV_\" + DateTime.Now.ToStri" +
					"ng(\"dd/MM/yyyy\");\r\n                IupModelList tmpModelList = tmpIup.CizelgelemeM" +
					"odelleriniGetir();\r\n                IupModel tmpModel2 = tmpModelList.GetIupModelBy" +
					"ModelAdi(\"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.ModelAdi"])));
			Write("\");\r\n                tmpIup.CizelgelemeModeliId = tmpModel2.ModelId;\r\n              " +
					"  tmpIup.FabrikaKodu = \"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.FabrikaKodu"])));
			Write("\";\r\n                tmpIup.TamamiTransferEdilmisIslerGetirilsin = ");
			Write(ToStringHelper.ToStringWithCulture(ParamList["Iup.TamamiTransferEdilmisIslerGetirilsin"]));
			Write(";\r\n                tmpIup.UAKKaydiBulunanIslerGetirilsin = ");
			Write(ToStringHelper.ToStringWithCulture(ParamList["Iup.UAKKaydiBulunanIslerGetirilsin"]));
			Write(";\r\n                tmpIup.SqlKisit = \"");
			Write(EscapeLiteral(ToStringHelper.ToStringWithCulture(ParamList["Iup.SqlKisit"])));
			Write("\";\r\n                IupIsemriList tmpIsemriList = tmpIup.IsemriListesiGetir((TIupIsEmr" +
					"iKaynagiTipi)");
			Write(ToStringHelper.ToStringWithCulture(ParamList["Iup.IsEmriKaynagiTipi"]));
			Write(");\r\n\r\n                tmpIup.CizelgeleVeTaslakKaydet((");
			Write(ToStringHelper.ToStringWithCulture(ParamList["Iup.IsEmriKaynagiTipi"]));
			Write(" ==2 ) &&    ");
			Write(ToStringHelper.ToStringWithCulture(ParamList["Iup.MrpSonucGuncelle"]));
			Write(");\r\n\r\n\t\t\t}\r\n\t\t\tcatch (Exception ex)\r\n\t\t\t{\r\n\t\t\t\tthrow ex;\r\n\t\t\t}\r\n\t" +
					"\t\tfinally\r\n\t\t\t{\r\n\t\t\t\tif(tmpIup!=null)\r\n\t\t\t\t\tMarshal.ReleaseComObject(tm" +
					"pIup);\r\n\t\t\t}\r\n\t\t}");
			return this.GenerationEnvironment.ToString();
		}
		
		private System.Collections.Generic.Dictionary<string, object> _ParamListField;
		
		private System.Collections.Generic.Dictionary<string, object> ParamList
		{
			get
			{
				return _ParamListField;
			}
		}
		
		public override void Initialize()
		{
			base.Initialize();
			if ((this.Errors.HasErrors == false))
			{
				bool paramListValueAcquired = false;
				if ((Session.ContainsKey("ParamList") == true))
				{
					_ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(Session["ParamList"]));
					paramListValueAcquired = true;
				}
				if ((paramListValueAcquired == false))
				{
					object callData = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ParamList");
					if ((callData != null))
					{
						_ParamListField = ((System.Collections.Generic.Dictionary<string, object>)(callData));
					}
				}
			}
		}
	}
}
