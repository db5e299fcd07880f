namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    /// <summary>
    /// Has a menu item but no tabs, so it does not implement IHaveTab.
    /// </summary>
    public class B2ESchedulerViewData : B2EViewDataBase, IHaveMenuItem
    {
        public B2ESchedulerViewData()
        {
            MenuItem = new MenuItemModel();
        }

        public MenuItemModel MenuItem { get; set; }
    }
}
