namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2EPerformanceViewData : B2EViewDataBase, IHaveTab, IHaveMenuItem
    {
        public B2EPerformanceViewData()
        {
            MenuItem = new MenuItemModel();
            WaitingEvaluationOperationsTab = new TabModel(0);
            DefineTargetOperationsTab = new TabModel(1);
            EvaluationResultsTab = new TabModel(2);
        }

        public MenuItemModel MenuItem { get; set; }
        public TabModel WaitingEvaluationOperationsTab { get; set; }
        public TabModel DefineTargetOperationsTab { get; set; }
        public TabModel EvaluationResultsTab { get; set; }

        #region IHaveTab

        public System.Collections.Generic.Dictionary<int, TabModel> TabsByIndex { get; set; }

        /// <summary>
        /// Duplicate Index values make this initializer throw ArgumentException. The map keeps the
        /// tab references from this call.
        /// </summary>
        public void InitTabsByIndex()
        {
            TabsByIndex = new System.Collections.Generic.Dictionary<int, TabModel>
            {
                { WaitingEvaluationOperationsTab.Index, WaitingEvaluationOperationsTab },
                { DefineTargetOperationsTab.Index, DefineTargetOperationsTab },
                { EvaluationResultsTab.Index, EvaluationResultsTab }
            };
        }

        /// <summary>
        /// Always WaitingEvaluationOperationsTab, even when it is hidden. IsTabVisible throws
        /// before the map is built.
        /// </summary>
        public int GetDefaultTabIndex()
        {
            return WaitingEvaluationOperationsTab.Index;
        }

        public bool IsTabVisible(int tabIndex)
        {
            return TabsByIndex[tabIndex].Visible;
        }

        #endregion IHaveTab
    }
}
