using System;
using Dapper.Contrib.Extensions;
using Dorlevel.Common.Model;
using Dorlevel.OnlineApproval.Enums;
using Dorlevel.Utils;
using Newtonsoft.Json;

namespace Dorlevel.OnlineApproval.Models
{
    /// <summary>
    /// Online onaya gönderilen kayıt (TBLONLINEONAY): onaylayana e-posta ile giden onay / ret bağlantıları bu kaydın
    /// ID'sinden üretilir.
    /// </summary>
    [Table("TBLONLINEONAY")]
    public class ApprovalModel : BaseModel
    {
        [Key]
        public override int ID { get; set; }

        /// <summary>Kaydın şirket veritabanı (TBLPARAM.ONLINE_ONAY_SISTEMI orada okunur).</summary>
        public string DBNAME { get; set; }

        public int SUBE_KODU { get; set; }

        /// <summary>Onaylanacak işin açıklaması (sonuç sayfasında gösterilir).</summary>
        public string ACIKLAMA { get; set; }

        public ApprovalStatus DURUM { get; set; }

        public DateTime? ISLEM_TARIHI { get; set; }

        /// <summary>Onay / ret bağlantısını açanın IP adresi.</summary>
        public string ISLEM_IP { get; set; }

        /// <summary>Bağlantıların adresi: REST servisinin kök adresi (istekten alınır).</summary>
        [Write(false)]
        public Uri HostUri { get; set; }

        [Write(false)]
        public string ApproveLink
        {
            get { return GetLink(ApprovalStatus.Completed); }
        }

        [Write(false)]
        public string RefuseLink
        {
            get { return GetLink(ApprovalStatus.Refused); }
        }

        /// <summary>
        /// Kayıt ve istenen durum, şifrelenmiş token olarak ApprovalController.Process adresine eklenir.
        /// </summary>
        public string GetToken(ApprovalStatus pStatus)
        {
            string data = JsonConvert.SerializeObject(new ApprovalToken { ID = ID, DURUM = pStatus });
            return new LogoCrypt().Encrypt(data.Base64Encode());
        }

        private string GetLink(ApprovalStatus pStatus)
        {
            if (HostUri == null || ID <= 0)
                return null;
            return new Uri(HostUri, "api/Approval/Process?EncryptedToken=" + Uri.EscapeDataString(GetToken(pStatus))).AbsoluteUri;
        }
    }

    /// <summary>
    /// Onay / ret bağlantısındaki token'ın içeriği.
    /// </summary>
    public class ApprovalToken
    {
        public int ID { get; set; }

        public ApprovalStatus DURUM { get; set; }

        public static ApprovalToken Decrypt(string pEncryptedToken)
        {
            string data = new LogoCrypt().Decrypt(pEncryptedToken).Base64Decode();
            return JsonConvert.DeserializeObject<ApprovalToken>(data);
        }
    }
}
