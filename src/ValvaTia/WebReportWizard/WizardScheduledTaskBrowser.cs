using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValvaTia.Helper;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Yayınlama sihirbazının zamanlama adımı: seçili raporların veri yenileme görevlerini listeler, ekletir, düzenletir, sildirir.
    /// Her seçili raporun en az bir görevi olmalıdır.
    /// </summary>
    public class WizardScheduledTaskBrowser : WizardReportPageBase
    {
        private readonly WizardReportContainer _wizardReportContainer;
        private GridControl grdScheduledTasks;
        private GridView grdScheduledTasksView;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;

        public WizardScheduledTaskBrowser(WizardReportContainer wizardReportContainer)
        {
            _wizardReportContainer = wizardReportContainer;
            InitializeComponent();
            LoadDataSource();
        }

        private IEnumerable<WizardReportItem> SelectedReports => _wizardReportContainer.Items.Where(p => p.Selected);

        private List<WizardScheduledTaskItem> SelectedTasks => ((IEnumerable<WizardScheduledTaskItem>)grdScheduledTasks.DataSource ?? Enumerable.Empty<WizardScheduledTaskItem>())
            .Where(p => p.Selected).ToList();

        private void LoadDataSource()
        {
            grdScheduledTasks.DataSource = SelectedReports.SelectMany(p => p.ScheduledTasks).ToList();
            grdScheduledTasks.RefreshDataSource();
        }

        public override void RefreshPage()
        {
            LoadDataSource();
        }

        public override bool ValidatePage()
        {
            if (SelectedReports.Any(p => p.ScheduledTasks == null || p.ScheduledTasks.Count == 0))
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WizardScheduledTaskBrowser_PageValidationMessage"));
                return false;
            }

            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!SelectedReports.Any())
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WizardScheduledTaskBrowser_SelectReportMessage"));
                return;
            }

            using (var card = new WizardScheduledTaskCard(_wizardReportContainer))
            {
                card.ShowDialog(this);
            }
            LoadDataSource();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            grdScheduledTasksView.CloseEditor();
            var selectedTasks = SelectedTasks;
            if (selectedTasks.Count == 0)
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WizardScheduledTaskBrowser_SelectScheduledTaskMessage"));
                return;
            }
            if (selectedTasks.Count > 1)
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WizardScheduledTaskBrowser_SelectOnlyOneScheduledTaskMessage"));
                return;
            }

            using (var card = new WizardScheduledTaskCard(_wizardReportContainer, selectedTasks[0]))
            {
                card.ShowDialog(this);
            }
            LoadDataSource();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            grdScheduledTasksView.CloseEditor();
            var selectedTasks = SelectedTasks;
            if (selectedTasks.Count == 0)
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WizardScheduledTaskBrowser_SelectScheduledTaskMessage"));
                return;
            }
            if (!AppGlobal.ConfirmYn(LocalizationHelper.localize("WizardScheduledTaskBrowser_TaskDeleteConfirmMessage")))
            {
                return;
            }

            foreach (var report in SelectedReports)
            {
                report.ScheduledTasks.RemoveAll(p => selectedTasks.Contains(p));
            }
            LoadDataSource();
        }

        private void grdScheduledTasksView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column?.FieldName == "ReportId" && e.Value is Guid reportId)
            {
                e.DisplayText = _wizardReportContainer.Items.FirstOrDefault(p => p.Id == reportId)?.ReportName;
            }
        }

        private void InitializeComponent()
        {
            grdScheduledTasks = new GridControl();
            grdScheduledTasksView = new GridView();
            btnAdd = new SimpleButton();
            btnEdit = new SimpleButton();
            btnDelete = new SimpleButton();
            SuspendLayout();

            grdScheduledTasks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdScheduledTasks.Location = new Point(2, 2);
            grdScheduledTasks.Name = "grdScheduledTasks";
            grdScheduledTasks.Size = new Size(676, 418);
            grdScheduledTasks.MainView = grdScheduledTasksView;
            grdScheduledTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdScheduledTasksView });
            grdScheduledTasksView.GridControl = grdScheduledTasks;
            grdScheduledTasksView.Name = "grdScheduledTasksView";
            grdScheduledTasksView.OptionsView.ShowGroupPanel = false;
            grdScheduledTasksView.Columns.AddRange(new[]
            {
                new GridColumn { Name = "colSelected", FieldName = "Selected", Caption = " ", ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit(), Visible = true, VisibleIndex = 0, Width = 30 },
                new GridColumn { Name = "colReportName", FieldName = "ReportId", Caption = "Rapor Adı", Visible = true, VisibleIndex = 1, Width = 200 },
                new GridColumn { Name = "colUpdateFrequency", FieldName = "UpdateFrequency", Caption = "Güncelleme Sıklığı", Visible = true, VisibleIndex = 2, Width = 120 },
                new GridColumn { Name = "colStartingDate", FieldName = "StartingDate", Caption = "Başlangıç Tarihi", Visible = true, VisibleIndex = 3, Width = 100 },
                new GridColumn { Name = "colStartingTime", FieldName = "StartingTime", Caption = "Başlangıç Saati", Visible = true, VisibleIndex = 4, Width = 100 }
            });
            foreach (GridColumn column in grdScheduledTasksView.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Selected";
            grdScheduledTasksView.CustomColumnDisplayText += grdScheduledTasksView_CustomColumnDisplayText;

            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAdd.Location = new Point(4, 426);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 30);
            btnAdd.Text = "Ekle";
            btnAdd.Click += btnAdd_Click;
            btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnEdit.Location = new Point(85, 426);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(75, 30);
            btnEdit.Text = "Düzenle";
            btnEdit.Click += btnEdit_Click;
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDelete.Location = new Point(166, 426);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 30);
            btnDelete.Text = "Sil";
            btnDelete.Click += btnDelete_Click;

            Controls.Add(grdScheduledTasks);
            Controls.Add(btnAdd);
            Controls.Add(btnEdit);
            Controls.Add(btnDelete);
            Name = "WizardScheduledTaskBrowser";
            Size = new Size(683, 462);
            ResumeLayout(false);
        }
    }
}
