using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

// ReSharper disable once CheckNamespace
namespace Dorlevel.Framework.SsoService.SsoContracts.Security
{
	[ComVisible(false)]
	public class CipherUtility
	{
        #region PRIVATE
        private const string s1 = "";
        private const string p1 = "Q0hBTkdFTUU=";
        private const string rp1 = "Q0hBTkdFTUU=";
        #endregion

		public static string Encrypt<T>(string value, bool toLower = false) where T : SymmetricAlgorithm, new()
		{
		    value = ConvertFromTurkish(value);
		    if (toLower)
		        value = string.IsNullOrEmpty(value) ? value : value.ToLowerInvariant();

			var password = Encoding.UTF8.GetString(Convert.FromBase64String(rp1));
            var salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));

			DeriveBytes rgb = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
			var algorithm = new T();
			var rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
			var rgbIv = rgb.GetBytes(algorithm.BlockSize >> 3);
			ICryptoTransform transform = algorithm.CreateEncryptor(rgbKey, rgbIv);
			using (var buffer = new MemoryStream())
			{
				using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Write))
				{
					using (var writer = new StreamWriter(stream, Encoding.Unicode))
					{
						writer.Write(value);
					}
				}
				return Convert.ToBase64String(buffer.ToArray());
			}
		}

		public static string Decrypt<T>(string text) where T : SymmetricAlgorithm, new()
		{
		    if (typeof (T).Name.Equals("AesManaged",StringComparison.InvariantCultureIgnoreCase))
		    {
                return AesHelper.Decrypt(text);
		    }

			if (string.IsNullOrEmpty(text))
				return null;

            var password = Encoding.UTF8.GetString(Convert.FromBase64String(rp1));
            var salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));
			DeriveBytes rgb = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
			var algorithm = new T();
			var rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
			var rgbIv = rgb.GetBytes(algorithm.BlockSize >> 3);
			ICryptoTransform transform = algorithm.CreateDecryptor(rgbKey, rgbIv);
			using (var buffer = new MemoryStream(Convert.FromBase64String(text)))
			{
				using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Read))
				{
					using (var reader = new StreamReader(stream, Encoding.Unicode))
					{
						return reader.ReadToEnd();
					}
				}
			}
		}

		public static string HashSha512Managed(string text)
		{
			var anEncoding = new UnicodeEncoding();
			var anByte = anEncoding.GetBytes(text);
			var theHash = new SHA512Managed();
			var hashresult = "";
			var hash = theHash.ComputeHash(anByte);
			foreach (var b in hash)
			{
				hashresult = hashresult + string.Format("{0:x2}", b);
			}
			return hashresult;
		}

		public static string DecryptRijndaelManaged(string textToDecrypt,string key)
		{
			try
			{
				var rijndaelCipher = new RijndaelManaged
				{
					Mode = CipherMode.CBC,
					Padding = PaddingMode.PKCS7,
					KeySize = 128,
					BlockSize = 128
				};
				var encryptedData = Convert.FromBase64String(textToDecrypt);
				var decryptedPassKey = Encoding.UTF8.GetString(!string.IsNullOrEmpty(key) ? Encoding.UTF8.GetBytes(key) : Convert.FromBase64String(rp1));
				var passKeyBytes = Encoding.UTF8.GetBytes(decryptedPassKey);
				var myInitVector = new byte[16];
				var lenToCalc = passKeyBytes.Length;
				if (lenToCalc > myInitVector.Length)
				{
					lenToCalc = myInitVector.Length;
				}
				Array.Copy(passKeyBytes, myInitVector, lenToCalc);
				rijndaelCipher.Key = myInitVector;
				rijndaelCipher.IV = myInitVector;
				var transform = rijndaelCipher.CreateDecryptor();
				var plainText = transform.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
				return Encoding.UTF8.GetString(plainText);
			}
			catch
			{
				return null;
			}
		}

		public static string EncryptRijndaelManaged(string textToEncrypt,string key)
		{
			var rijndaelCipher = new RijndaelManaged
			{
				Mode = CipherMode.CBC,
				Padding = PaddingMode.PKCS7,
				KeySize = 128,
				BlockSize = 128
			};
			var passKeyBytes = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? Encoding.UTF8.GetString(Convert.FromBase64String(rp1)) : key);
			var myInitVector = new byte[16];
			var lenToCalc = passKeyBytes.Length;
			if (lenToCalc > myInitVector.Length)
			{
				lenToCalc = myInitVector.Length;
			}
			Array.Copy(passKeyBytes, myInitVector, lenToCalc);
			rijndaelCipher.Key = myInitVector;
			rijndaelCipher.IV = myInitVector;
			var transform = rijndaelCipher.CreateEncryptor();
			var plainText = Encoding.UTF8.GetBytes(textToEncrypt);
			return Convert.ToBase64String(transform.TransformFinalBlock(plainText, 0, plainText.Length));
		}



        public static string ConvertFromTurkish(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            return s.Replace('Ğ', 'G')
                .Replace('Ü', 'U')
                .Replace('Ş', 'S')
                .Replace('İ', 'I')
                .Replace('Ö', 'O')
                .Replace('Ç', 'C')
                .Replace('ğ', 'g')
                .Replace('ü', 'u')
                .Replace('ş', 's')
                .Replace('ö', 'o')
                .Replace('ç', 'c')
                .Replace('ı', 'i')
               ;
        }
	}
}
