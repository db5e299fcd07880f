namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2EFinanceViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        public B2EFinanceViewData()
        {
            MenuItem = new MenuItemModel();
            MyPayrollTab = new TabModel(0);
            MyAdvanceRequestsTab = new TabModel(1);
        }

        public MenuItemModel MenuItem { get; set; }
        public TabModel MyPayrollTab { get; set; }
        public TabModel MyAdvanceRequestsTab { get; set; }
        public bool AddAdvanceRequestActionVisible { get; set; }
        public bool PayslipActionVisible { get; set; }

        #region IHaveTab

        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { MyPayrollTab.Index, MyPayrollTab },
                { MyAdvanceRequestsTab.Index, MyAdvanceRequestsTab }
            };
        }

        /// <summary>
        /// Returns the first visible tab in TabsByIndex enumeration order. When no tab is visible
        /// it falls back to MyPayrollTab. InitTabsByIndex must run first, because the loop throws
        /// on a null map.
        /// </summary>
        public int GetDefaultTabIndex()
        {
            foreach (var tabItem in TabsByIndex)
            {
                var tabModel = tabItem.Value;
                if (tabModel.Visible)
                {
                    return tabModel.Index;
                }
            }
            return MyPayrollTab.Index;
        }

        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
