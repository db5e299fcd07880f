using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Yayınlama sihirbazının son adımı: yayınla denince her rapora ne olacağını (yeni, değişti, değişmedi, yayından kaldırılacak) gösterir.
    /// </summary>
    public class WizardPublishSummaryBrowser : WizardReportPageBase
    {
        private readonly WizardReportContainer _currentContainer;
        private readonly WizardReportContainer _publishedContainer;
        private GridControl grdSummary;
        private GridView grdSummaryView;

        /// <param name="currentContainer">Sihirbazda düzenlenen raporlar.</param>
        /// <param name="publishedContainer">Yayında olan raporlar (sihirbaz açıldığındaki hali).</param>
        public WizardPublishSummaryBrowser(WizardReportContainer currentContainer, WizardReportContainer publishedContainer)
        {
            _currentContainer = currentContainer;
            _publishedContainer = publishedContainer;
            InitializeComponent();
            LoadDataSource();
        }

        /// <summary>
        /// Raporun yayınlanınca alacağı durum.
        /// </summary>
        public PublishStatus GetPublishStatus(WizardReportItem item)
        {
            var published = _publishedContainer.Items.FirstOrDefault(p => p.Id == item.Id);
            if (!item.Selected)
                return published != null || item.ReportPublishStatus == (int)PublishStatus.PublishRemoving ? PublishStatus.PublishRemoving : PublishStatus.None;
            if (published == null)
                return PublishStatus.New;
            return item.ObjectsEquals(published) ? PublishStatus.NotChanged : PublishStatus.Changed;
        }

        private void LoadDataSource()
        {
            grdSummary.DataSource = _currentContainer.Items
                .Select(p => new { p.ReportName, FolderName = p.ReportFolder?.Name, Status = GetPublishStatus(p) })
                .Where(p => p.Status != PublishStatus.None)
                .Select(p => new { p.ReportName, p.FolderName, Status = p.Status.ToString() })
                .ToList();
            grdSummary.RefreshDataSource();
        }

        public override void RefreshPage()
        {
            LoadDataSource();
        }

        private void InitializeComponent()
        {
            grdSummary = new GridControl();
            grdSummaryView = new GridView();
            SuspendLayout();
            grdSummary.Dock = DockStyle.Fill;
            grdSummary.Name = "grdSummary";
            grdSummary.MainView = grdSummaryView;
            grdSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdSummaryView });
            grdSummaryView.GridControl = grdSummary;
            grdSummaryView.Name = "grdSummaryView";
            grdSummaryView.OptionsView.ShowGroupPanel = false;
            grdSummaryView.OptionsBehavior.Editable = false;
            grdSummaryView.Columns.AddRange(new[]
            {
                new GridColumn { Name = "colReportName", FieldName = "ReportName", Caption = "Rapor Adı", Visible = true, VisibleIndex = 0, Width = 250 },
                new GridColumn { Name = "colFolderName", FieldName = "FolderName", Caption = "Klasör Adı", Visible = true, VisibleIndex = 1, Width = 200 },
                new GridColumn { Name = "colStatus", FieldName = "Status", Caption = "Yayınlanma Durumu", Visible = true, VisibleIndex = 2, Width = 150 }
            });
            Controls.Add(grdSummary);
            Name = "WizardPublishSummaryBrowser";
            Size = new Size(683, 492);
            ResumeLayout(false);
        }
    }
}
