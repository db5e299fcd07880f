namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2ESuggestionComplaintViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        /// <summary>
        /// Indices 0 and 1 become the TabsByIndex keys and must stay distinct.
        /// </summary>
        public B2ESuggestionComplaintViewData()
        {
            MenuItem = new MenuItemModel();
            MySuggestionsTab = new TabModel(0);
            MySuggestionAssignmentsTab = new TabModel(1);
        }


        public MenuItemModel MenuItem { get; set; }
        public bool LayoutButtonVisible { get; set; }

        public TabModel MySuggestionsTab { get; set; }
        public TabModel MySuggestionAssignmentsTab { get; set; }
        public bool WidgetVisible { get; set; }

        #region IHaveTab

        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { MySuggestionsTab.Index, MySuggestionsTab },
                { MySuggestionAssignmentsTab.Index, MySuggestionAssignmentsTab }
            };
        }

        /// <summary>
        /// Returns the first visible tab in map enumeration order, or MySuggestionsTab when none is
        /// visible. InitTabsByIndex must run first.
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
            return MySuggestionsTab.Index;
        }

        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
