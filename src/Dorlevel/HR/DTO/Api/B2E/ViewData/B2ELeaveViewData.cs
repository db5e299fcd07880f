namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2ELeaveViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        /// <summary>
        /// Indices 0 to 3 become the TabsByIndex keys and must stay distinct. B2EAbsenceInfo is not
        /// created here and stays null until it is assigned.
        /// </summary>
        public B2ELeaveViewData()
        {
            MenuItem = new MenuItemModel();
            MineTab = new TabModel(0);
            MyTeamTab = new TabModel(1);
            MyTeamRemainingLeaveTab = new TabModel(2);
            MyTeamSchedulerTab = new TabModel(3);
        }

        public MenuItemModel MenuItem { get; set; }

        public bool LayoutButtonVisible { get; set; }

        public TabModel MineTab { get; set; }
        public TabModel MyTeamTab { get; set; }
        public TabModel MyTeamRemainingLeaveTab { get; set; }
        public TabModel MyTeamSchedulerTab { get; set; }
        public bool AddActionVisible { get; set; }
        public bool AddForMyTeamActionVisible { get; set; }
        public bool RemainingAbsencesWidgetVisible { get; set; }
        public bool AbsentEmployeesWidgetVisible { get; set; }
        public AbsenceInfoTab B2EAbsenceInfo { get; set; }
        public bool MyTeamCalenderFilterVisible { get; set; }
        public bool MyTeamAbsenteeRequestFilterVisible { get; set; }

        #region IHaveTab

        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        /// <summary>
        /// The map holds the tab objects present at call time, keyed by their Index at that moment.
        /// </summary>
        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { MineTab.Index, MineTab },
                { MyTeamTab.Index, MyTeamTab },
                { MyTeamRemainingLeaveTab.Index, MyTeamRemainingLeaveTab },
                { MyTeamSchedulerTab.Index, MyTeamSchedulerTab }
            };
        }

        /// <summary>
        /// Always MineTab, whatever its visibility.
        /// </summary>
        public int GetDefaultTabIndex()
        {
            return MineTab.Index;
        }

        /// <summary>
        /// Throws before InitTabsByIndex has run, and throws KeyNotFoundException for an index not
        /// in the map.
        /// </summary>
        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
