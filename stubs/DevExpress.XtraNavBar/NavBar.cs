// Stand-in for DevExpress XtraNavBar (not served by NuGet): the navigation bar as a panel with captioned groups.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        public string Name { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class NavBarControl : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
    }
}
