using System;

namespace Dorlevel.Common.Model
{
    /// <summary>
    /// Türkçe karakter dönüşümü yapılacak alan: veritabanı Türkçe collation desteklemiyorsa BaseRepository bu alanları
    /// yazarken Latin-1 karşılıklarına, okurken Türkçe'ye çevirir
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class CheckTurkishAttribute : Attribute
    {
    }
}
