using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValvaTia.Helper;

namespace ValvaTia.WebReportManagement
{
    /// <summary>
    /// Bir web raporunun veri yenileme tarihçesi (Navigator Web API'den); tarihçe silinebilir.
    /// </summary>
    public class WebReportDataHistory : XtraForm
    {
        private readonly int _reportId;
        private readonly WebReportManagementHelper _helper = new WebReportManagementHelper();
        private GridControl grdReportsDataHistory;
        private GridView grdReportsDataHistoryView;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;

        public WebReportDataHistory(int reportId)
        {
            _reportId = reportId;
            InitializeComponent();
            LocalizationHelper.localizeForm(this);
        }

        private void LoadDataSource()
        {
            grdReportsDataHistory.DataSource = _helper.GetReportDataHistory(_reportId);
            grdReportsDataHistory.RefreshDataSource();
        }

        private void WebReportDataHistory_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDataSource();
            }
            catch (Exception ex)
            {
                AppGlobal.ShowError(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!AppGlobal.ConfirmYn(LocalizationHelper.localize("WebReportDataHistory_DeleteConfirmMessage")))
                return;

            _helper.DeleteDataHistory(_reportId);
            LoadDataSource();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _helper.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grdReportsDataHistory = new GridControl();
            grdReportsDataHistoryView = new GridView();
            btnDelete = new SimpleButton();
            btnClose = new SimpleButton();
            SuspendLayout();

            grdReportsDataHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdReportsDataHistory.Location = new Point(2, 2);
            grdReportsDataHistory.Name = "grdReportsDataHistory";
            grdReportsDataHistory.Size = new Size(696, 318);
            grdReportsDataHistory.MainView = grdReportsDataHistoryView;
            grdReportsDataHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdReportsDataHistoryView });
            grdReportsDataHistoryView.GridControl = grdReportsDataHistory;
            grdReportsDataHistoryView.Name = "grdReportsDataHistoryView";
            grdReportsDataHistoryView.OptionsView.ShowGroupPanel = false;
            grdReportsDataHistoryView.OptionsBehavior.Editable = false;
            grdReportsDataHistoryView.Columns.AddRange(new[]
            {
                new GridColumn { Name = "colReportName", FieldName = "ReportName", Caption = "Rapor Adı", Visible = true, VisibleIndex = 0, Width = 180 },
                new GridColumn { Name = "colCreateDate", FieldName = "CreateDate", Caption = "Tarih", Visible = true, VisibleIndex = 1, Width = 120 },
                new GridColumn { Name = "colInfoType", FieldName = "InfoType", Caption = "Bilgi Tipi", Visible = true, VisibleIndex = 2, Width = 100 },
                new GridColumn { Name = "colStatus", FieldName = "Status", Caption = "Durum", Visible = true, VisibleIndex = 3, Width = 80 },
                new GridColumn { Name = "colStatusText", FieldName = "StatusText", Caption = "Açıklama", Visible = true, VisibleIndex = 4, Width = 200 }
            });

            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDelete.Location = new Point(4, 326);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 30);
            btnDelete.Text = "Sil";
            btnDelete.Click += btnDelete_Click;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new Point(621, 326);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 30);
            btnClose.Text = "Kapat";
            btnClose.Click += btnClose_Click;

            ClientSize = new Size(700, 362);
            Controls.Add(grdReportsDataHistory);
            Controls.Add(btnDelete);
            Controls.Add(btnClose);
            Name = "WebReportDataHistory";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tarihçe";
            Load += WebReportDataHistory_Load;
            ResumeLayout(false);
        }
    }
}
