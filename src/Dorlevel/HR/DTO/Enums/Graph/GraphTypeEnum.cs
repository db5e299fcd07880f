namespace Dorlevel.HR.DTO.Enums.Graph
{
    /// <summary>
    /// Akış Yönü
    /// </summary>
    public enum GraphTypeEnum
    {
        /// <summary>
        /// Starts at 1, so a zero value is no direction.
        /// </summary>
        LeftToRight = 1,
        TopDown = 2,
        RightToLeft = 3,
        BottomTop = 4
    }
}
