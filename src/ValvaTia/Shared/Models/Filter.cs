using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.Models
{
    /// <summary>
    /// Listeye uygulanan filtre: alan, karşılaştırma (FilterOperandType adı) ve değer.
    /// </summary>
    public class Filter
    {
        public string Field { get; set; }

        public string Operand { get; set; }

        public string Value { get; set; }
    }
}
