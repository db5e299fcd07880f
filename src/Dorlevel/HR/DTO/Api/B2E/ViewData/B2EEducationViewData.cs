namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2EEducationViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        /// <summary>
        /// Indices 0 to 3 become the TabsByIndex keys, so they must stay distinct.
        /// </summary>
        public B2EEducationViewData()
        {
            MenuItem = new MenuItemModel();
            MyEducationRequestsTab = new TabModel(0);
            MyEducationsTab = new TabModel(1);
            MyTeamEducationRequestsTab = new TabModel(2);
            EducationPlansTab = new TabModel(3);
        }

        public MenuItemModel MenuItem { get; set; }

        public TabModel MyEducationRequestsTab { get; set; }
        public TabModel MyEducationsTab { get; set; }
        public TabModel MyTeamEducationRequestsTab { get; set; }
        public TabModel EducationPlansTab { get; set; }
        public bool RequestActionVisible { get; set; }
        public bool RequestForMyTeamActionVisible { get; set; }

        #region IHaveTab

        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        /// <summary>
        /// Rebuilds the map from the current tab objects. Replacing a tab property later leaves the
        /// old object mapped.
        /// </summary>
        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { MyEducationRequestsTab.Index, MyEducationRequestsTab },
                { MyEducationsTab.Index, MyEducationsTab },
                { MyTeamEducationRequestsTab.Index, MyTeamEducationRequestsTab },
                { EducationPlansTab.Index, EducationPlansTab }
            };
        }

        /// <summary>
        /// Always MyEducationRequestsTab, even when that tab is hidden.
        /// </summary>
        public int GetDefaultTabIndex()
        {
            return MyEducationRequestsTab.Index;
        }

        /// <summary>
        /// Throws before InitTabsByIndex has run, and throws KeyNotFoundException for an unknown
        /// index.
        /// </summary>
        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
