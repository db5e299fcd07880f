using System;
using System.Collections.Generic;
using Dorlevel.Common.Templates;
using Xunit;

namespace Dorlevel.Tests.Services
{
    // The task service's predefined tasks (Dorlevel.NTask) write C# from a template and the task's parameters, then compile and run it.
    public class TaskTemplateTests
    {
        private static string Transform(BaseTemplate template, Dictionary<string, object> paramList)
        {
            template.Session = new Dictionary<string, object> { { "ParamList", paramList } };
            template.Initialize();
            return template.TransformText();
        }

        private static Dictionary<string, object> Params(string prefix, params string[] names)
        {
            var paramList = new Dictionary<string, object> { { "XX_DYNAMICDATE", "1" } };
            foreach (string name in names)
                paramList.Add(prefix + name, "0");
            return paramList;
        }

        [Fact]
        public void IupKeepsAMultiLineSqlRestrictionInItsString()
        {
            var paramList = Params("Iup.", "IsEmriTeslimTarihiAralikAlt", "IsEmriTeslimTarihiAralikUst", "BaslangicTarihi", "BaslangicSaati", "ModelAdi",
                "FabrikaKodu", "TamamiTransferEdilmisIslerGetirilsin", "UAKKaydiBulunanIslerGetirilsin", "IsEmriKaynagiTipi", "MrpSonucGuncelle");
            paramList["Iup.SqlKisit"] = "ISEMRI.TARIH > '2024-01-01'\r\nAND ISEMRI.KAPALI = 'H'";

            string code = Transform(new IUPTemplate(), paramList);

            Assert.Contains("tmpIup.SqlKisit = \"ISEMRI.TARIH > '2024-01-01'\\r\\nAND ISEMRI.KAPALI = 'H'\";", code);
        }

        [Fact]
        public void EInvoiceDraftKeepsAProjectCodeWithABackslashInItsString()
        {
            var paramList = Params("eInvPrm.", "ApiAratabloMu", "EFatBelgeTip", "DisTicaretModulunden", "BasBelgeNo", "BitBelgeNo", "BasTarihi", "BitTarihi",
                "BasCariKod", "BitCariKod", "BitProjeKodu", "SubelerDahil", "SatirdaIskDikkatAlma", "SiparisBas", "BedelsizIhracat", "KalemlerKumule",
                "TeslimCari", "DizaynNo", "DovizliDegerBas");
            paramList["eInvPrm.BasProjeKodu"] = "PRJ\\2024";

            string code = Transform(new EInvoiceCreateDraft(), paramList);

            Assert.Contains("eInvPrm.BasProjeKodu = \"PRJ\\\\2024\";", code);
        }

        [Fact]
        public void SmsRecipientsGoIntoTheQueryAsUserIdsOnly()
        {
            var paramList = new Dictionary<string, object> { { "RECIPENTS", "5,7" }, { "TITLE", "Hatırlatma" }, { "MESSAGE", "Toplantı 14:00" } };
            Assert.Contains("WHERE SSOUSERID IN (5,7)", Transform(new SmsSenderTemplate(), paramList));

            paramList["RECIPENTS"] = "5,ali";
            Assert.Throws<FormatException>(() => Transform(new SmsSenderTemplate(), paramList));
        }

        [Fact]
        public void VbsKeepsAPasswordWithAQuoteInItsString()
        {
            var paramList = Params("VBS.", "CallerAppStr", "DbType", "DbName", "DbUser", "DbUserPwd", "DorlevelUser", "DorlevelSube", "Code");
            paramList["VBS.DorlevelUserPwd"] = "a\"b";

            Assert.Contains(", \"a\"\"b\", 0)", Transform(new VbsTemplate(), paramList));
        }
    }
}
