using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Dorlevel.EFatura.Utility
{
  public static class MD5Hash
  {
    /// <summary>
    /// Lowercase hex, two characters per byte, e.g. {0x0A, 0xFF} -&gt; "0aff". An MD5 digest always
    /// gives 32 characters.
    /// </summary>
    private static string ByteToHex(byte[] data)
    {
      StringBuilder sBuilder = new StringBuilder();

      for (int i = 0; i < data.Length; i++)
      {
        sBuilder.Append(data[i].ToString("x2"));
      }

      return sBuilder.ToString();
    }

    public static string GetMD5Hash(byte[] buffer)
    {
      
      MD5 md5Hash = new MD5CryptoServiceProvider();
      byte[] data = md5Hash.ComputeHash(buffer);
      return ByteToHex(data);
    }

    /// <summary>
    /// Hashes from the stream's current position to its end and leaves the stream positioned at the
    /// end.
    /// </summary>
    public static string GetMD5Hash(FileStream file)
    {
      MD5 md5Hash = new MD5CryptoServiceProvider();
      byte[] data = md5Hash.ComputeHash(file);
      return ByteToHex(data);
    }

    public static string GetMD5Hash(string filePath)
    {
      using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
      {
        return GetMD5Hash(stream);
      }
    }

    /// <summary>
    /// The comparison ignores case, so an uppercase hex hash still matches the lowercase output.
    /// </summary>
    public static bool VerifyMD5Hash(byte[] buffer,string hash)
    {
      string hashOfInput = GetMD5Hash(buffer);
      return StringComparer.OrdinalIgnoreCase.Compare(hashOfInput,hash) == 0;
    }

    public static bool VerifyMD5Hash(FileStream file,string hash)
    {
      string hashOfInput = GetMD5Hash(file);
      return StringComparer.OrdinalIgnoreCase.Compare(hashOfInput, hash) == 0;
    }

    public static bool VerifyMd5Hash(string filePath,string hash)
    {
      string hashOfInput = GetMD5Hash(filePath);
      return StringComparer.OrdinalIgnoreCase.Compare(hashOfInput, hash) == 0;
    }
  }
}
