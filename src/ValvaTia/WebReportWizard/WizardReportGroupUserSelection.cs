using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ValvaTia.Helper;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Models.DTOs;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Bir raporun yetkili gruplarını ve kullanıcılarını seçtirir; kaydedilince seçilenler raporun yetki listesine yazılır.
    /// </summary>
    public class WizardReportGroupUserSelection : XtraForm
    {
        private readonly List<AuthoritySelectionItemDto> _groups;
        private readonly List<AuthoritySelectionItemDto> _users;
        private readonly List<AuthoritySelectionItemDto> _selectedAuthorities;
        private XtraTabControl tabAuthorities;
        private XtraTabPage tpGroups;
        private XtraTabPage tpUsers;
        private GridControl grdGroups;
        private GridView grdGroupsView;
        private GridControl grdUsers;
        private GridView grdUsersView;
        private SimpleButton btnSave;

        public WizardReportGroupUserSelection(List<AuthoritySelectionItemDto> groups, List<AuthoritySelectionItemDto> users, List<AuthoritySelectionItemDto> selectedAuthorities)
        {
            _groups = groups;
            _users = users;
            _selectedAuthorities = selectedAuthorities;
            InitializeComponent();
            LocalizationHelper.localizeForm(this);

            foreach (var authority in _groups.Concat(_users))
            {
                authority.Selected = authority.DisableCheck || _selectedAuthorities.Any(p => IsSameAuthority(p, authority));
            }

            grdGroups.DataSource = _groups;
            grdUsers.DataSource = _users;
        }

        private static bool IsSameAuthority(AuthoritySelectionItemDto first, AuthoritySelectionItemDto second)
        {
            return first.Id == second.Id && first.Type == second.Type && DictionaryExtensions.IsEqual(first.CustomProperties, second.CustomProperties);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            grdGroupsView.CloseEditor();
            grdUsersView.CloseEditor();

            _selectedAuthorities.Clear();
            _selectedAuthorities.AddRange(_groups.Concat(_users).Where(p => p.Selected || p.DisableCheck));

            DialogResult = DialogResult.OK;
        }

        private static void AddColumns(GridView view, string authColumnName, string nameColumnName)
        {
            var colAuth = new GridColumn { Name = authColumnName, FieldName = "Selected", Caption = "Yayınla", ColumnEdit = new RepositoryItemCheckEdit(), Visible = true, VisibleIndex = 0, Width = 60 };
            var colName = new GridColumn { Name = nameColumnName, FieldName = "Name", Caption = "Kaynak", Visible = true, VisibleIndex = 1, Width = 300 };
            colName.OptionsColumn.AllowEdit = false;
            view.Columns.AddRange(new[] { colAuth, colName });
            view.OptionsView.ShowGroupPanel = false;
        }

        private void InitializeComponent()
        {
            tabAuthorities = new XtraTabControl();
            tpGroups = new XtraTabPage();
            tpUsers = new XtraTabPage();
            grdGroups = new GridControl();
            grdGroupsView = new GridView();
            grdUsers = new GridControl();
            grdUsersView = new GridView();
            btnSave = new SimpleButton();
            SuspendLayout();

            grdGroups.Dock = DockStyle.Fill;
            grdGroups.Name = "grdGroups";
            grdGroups.MainView = grdGroupsView;
            grdGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdGroupsView });
            grdGroupsView.GridControl = grdGroups;
            grdGroupsView.Name = "grdGroupsView";
            AddColumns(grdGroupsView, "colGroupAuth", "colGroupName");

            grdUsers.Dock = DockStyle.Fill;
            grdUsers.Name = "grdUsers";
            grdUsers.MainView = grdUsersView;
            grdUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdUsersView });
            grdUsersView.GridControl = grdUsers;
            grdUsersView.Name = "grdUsersView";
            AddColumns(grdUsersView, "colUserAuth", "colUserName");

            tpGroups.Name = "tpGroups";
            tpGroups.Text = "GRUPLAR";
            tpGroups.Controls.Add(grdGroups);
            tpUsers.Name = "tpUsers";
            tpUsers.Text = "KULLANICILAR";
            tpUsers.Controls.Add(grdUsers);

            tabAuthorities.Location = new Point(0, 0);
            tabAuthorities.Name = "tabAuthorities";
            tabAuthorities.Size = new Size(420, 360);
            tabAuthorities.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabAuthorities.TabPages.Add(tpGroups);
            tabAuthorities.TabPages.Add(tpUsers);

            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(333, 366);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.Text = "Kaydet";
            btnSave.Click += btnSave_Click;

            ClientSize = new Size(420, 398);
            Controls.Add(tabAuthorities);
            Controls.Add(btnSave);
            Name = "WizardReportGroupUserSelection";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Yetkiler";
            ResumeLayout(false);
        }
    }
}
