#region


#endregion

namespace Dorlevel.Common.ASP
{
    /// <summary>
    /// Holds the options for one org chart request. ChartRootId, UniqueId and EmployeeNumber are
    /// nullable, so null means not supplied rather than id zero.
    /// </summary>
    public class OrgChartParameters
    {
        public int ChartId { get; set; }
        public int? ChartRootId { get; set; }
        public int ChartLevel { get; set; }
        public int MaximumChartLevel { get; set; }
        public int? UniqueId { get; set; }
        public int? EmployeeNumber { get; set; }

        public bool IsChartActive { get; set; }
        public bool IsOldChart { get; set; }

        public bool ShowSection { get; set; }
        public bool ShowDepartment { get; set; }
        public bool ShowMain { get; set; }
        public bool ShowSubSection { get; set; }
        public bool ShowUnit { get; set; }
        public bool ShowGroupCode { get; set; }
        public bool ShowPhotos { get; set; }
        public bool ShowC1 { get; set; }
        public bool ShowC2 { get; set; }
        public bool ShowC3 { get; set; }
        public bool ShowC4 { get; set; }
        public bool ShowC5 { get; set; }
        public bool ShowC6 { get; set; }
        public bool ShowC7 { get; set; }
        public bool ShowC8 { get; set; }

        public bool ShowAsMatris { get; set; }
        public bool ShowDegreeView { get; set; }
        public bool ShowHoldingNodes { get; set; }
        public bool ShowMainNode { get; set; }
        public string Nodes { get; set; }

        public bool HasShowFilter
        {
            // True when any listed display option is set. ShowDegreeView and ShowMainNode are left
            // out, so a request setting only those still reports no filter.
            get { return ShowSection || ShowDepartment || ShowMain || ShowGroupCode || ShowSubSection || ShowUnit || ShowGroupCode || ShowPhotos || ShowAsMatris || ShowHoldingNodes ||ShowC1 || ShowC2 || ShowC3 || ShowC4 || ShowC5 || ShowC6 || ShowC6 || ShowC7 || ShowC8; }
        }
        public OrgChartParameters() { }
    }
}
