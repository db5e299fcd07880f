namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Senaryo kalemlerinin listelenecek pozisyon durumu (ScenarioAnalyzeBusiness.GetScenarioItems: 1 dışındaki değerler geçmiş detaylarını okur)
    /// </summary>
    public enum PositionStateTypeEnum
    {
        /// <summary>
        /// Boş pozisyonlar (henüz yerleştirilmemiş, ilana çıkmamış)
        /// </summary>
        Empty = 2
    }
}
