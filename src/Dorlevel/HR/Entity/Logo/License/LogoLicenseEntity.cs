using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.License
{
	/// <summary>
	/// Logo Lisans Bilgisi
	/// </summary>
	public class LogoLicenseEntity : NEntity
	{
		/// <summary>
        /// Key
		/// </summary>
		public virtual int Id { get; set; }
		/// <summary>
		/// Lisans Hakkı Olan Ürünlerin Id'leri
		/// </summary>
		public virtual string ProductId { get; set; }
		/// <summary>
		/// Kullanıcı Adı
		/// </summary>
		public virtual string UserName { get; set; }
		/// <summary>
		/// Şifre
		/// </summary>
		public virtual string UserPassword { get; set; }
		/// <summary>
		/// Üretilen Lisans Anahtarı
		/// </summary>
		public virtual string LicenseKey { get; set; }
		/// <summary>
		/// 6.3.0.0
		/// </summary>
		public virtual string Version { get; set; }
		/// <summary>
		/// Mega Kuruluş Kodu + Lisans Anahtarı
		/// </summary>
		public virtual string ActivationCode { get; set; }
		/// <summary>
		/// Lisans Oluşturma Tarihi
		/// </summary>
		public virtual DateTime CreationDate { get; set; }

		#region Overrides
		/// <summary>
		/// Identity is the integer Id alone. The product, version and key strings play no part in
		/// EID.
		/// </summary>
		public override string EID
		{
			get
			{
				return Id.ToString();
			}
		}
		#endregion
	}
}
