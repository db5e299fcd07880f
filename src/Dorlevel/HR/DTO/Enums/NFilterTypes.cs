namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Filtreleme Tipleri
    /// </summary>
    public enum NFilterTypes
    {
        IsNull,
        IsNotNull,
        IsInsensitiveLike,
        EQ,
        CONTAINS,
        NULL,
        NOTNULL
    }

    /// <summary>
    /// Temel Filtre Json İşlemleri
    /// </summary>
    public interface INFilter
    {
        NFilterTypes FilterType { get; }
    }
}
