namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2EDebitViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        public B2EDebitViewData()
        {
            MenuItem = new MenuItemModel();
            MineTab = new TabModel(0);
            MyTeamTab = new TabModel(1);
        }

        public MenuItemModel MenuItem { get; set; }
        public TabModel MineTab { get; set; }
        public TabModel MyTeamTab { get; set; }

        #region IHaveTab

        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        /// <summary>
        /// Run this only after the tab properties hold their final objects and Index values. The
        /// map keeps the references and keys from this moment, and duplicate indices make the
        /// initializer throw ArgumentException.
        /// </summary>
        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { MineTab.Index, MineTab },
                { MyTeamTab.Index, MyTeamTab }
            };
        }

        public int GetDefaultTabIndex()
        {
            return MineTab.Index;
        }

        /// <summary>
        /// Throws before InitTabsByIndex has run, and throws KeyNotFoundException for an index that
        /// is not in the map.
        /// </summary>
        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
