namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2EOrganisationViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        public B2EOrganisationViewData()
        {
            MenuItem = new MenuItemModel();
            OrganisationChartTab = new TabModel(0);
            RecruitmentTab = new TabModel(1);
        }

        public MenuItemModel MenuItem { get; set; }
        public TabModel OrganisationChartTab { get; set; }
        public TabModel RecruitmentTab { get; set; }

        #region IHaveTab
                      
        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { OrganisationChartTab.Index, OrganisationChartTab },
                { RecruitmentTab.Index, RecruitmentTab }
            };
        }

        /// <summary>
        /// Picks the first visible tab in map enumeration order and falls back to
        /// OrganisationChartTab when none is visible. This needs InitTabsByIndex first, or the loop
        /// throws on a null map.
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
            return OrganisationChartTab.Index;
        }

        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
