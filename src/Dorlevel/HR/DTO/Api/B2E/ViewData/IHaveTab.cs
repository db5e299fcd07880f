namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public interface IHaveTab
    {
        void InitTabsByIndex();

        /// <summary>
        /// The returned index uses the same numbering that IsTabVisible accepts.
        /// </summary>
        int GetDefaultTabIndex();

        bool IsTabVisible(int tabIndex);
    }
}
