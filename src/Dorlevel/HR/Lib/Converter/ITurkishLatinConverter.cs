namespace Dorlevel.HR.Lib.Converter
{
    /// <summary>
    /// Türkçe ve latin harfli karakterler arasýnda dönüþüm saðlar.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ITurkishLatinConverter<T>
    {
        /// <summary>
        /// Converts between Turkish and Latin letters in either direction for values of type T.
        /// </summary>
        T LatinToTurkish(T obj);
        T TurkishToLatin(T obj);
    }
}
