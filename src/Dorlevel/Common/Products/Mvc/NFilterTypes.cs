namespace Dorlevel.Common.Products.Mvc
{
    /// <summary>
    /// Grid filtresi (tek alan: NFilterDescriptor, birleşik: NCompositeFilterDescriptor)
    /// </summary>
    public interface INFilterDescriptor
    {
    }

    /// <summary>
    /// Birleşik filtrede filtrelerin bağlacı
    /// </summary>
    public enum NFilterLogicalOperator
    {
        And = 0,
        Or = 1
    }

    /// <summary>
    /// Filtre işleci; istemci adıyla gönderir (_NFO_ alanı, NGridCommand.Parse). Değerler NCrType ile aynı sıradadır.
    /// </summary>
    public enum NFilterOperator
    {
        IsLessThan = 0,
        IsLessThanOrEqualTo = 1,
        IsEqualTo = 2,
        IsNotEqualTo = 3,
        IsGreaterThanOrEqualTo = 4,
        IsGreaterThan = 5,
        StartsWith = 6,
        EndsWith = 7,
        Contains = 8,
        IsContainedIn = 9,
        Between = 10
    }

    /// <summary>
    /// Sıralama yönü; None: alan sıralamada yer tutar, yönü sonra verilir (NGridCommand.AddSort)
    /// </summary>
    public enum NSortDirection
    {
        None = 0,
        Asc = 1,
        Desc = 2
    }
}
