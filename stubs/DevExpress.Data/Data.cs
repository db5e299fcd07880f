// Stand-in for DevExpress.Data (not served by NuGet): sort orders and the selection-changed event of the data controller.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Contains, StartsWith, Like, Default, Equals }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
}
