/*
 * Hosts a row of four mutually exclusive check buttons (query table, pivot, pivot plus chart and a
 * single-value button) that picks how a report result is shown, and holds the chosen type in
 * selectedResType. The pivot, table and pivot-plus-chart buttons feed chkResType_CheckedChanged,
 * which passes the matching type to changeSelectedResType; that method raises
 * OnReportResTypeChanged only when the type really changes. The single-value button opens a popup
 * of six aggregate check items, and the checked item's caption becomes the button's text.
 * SetReportResultType drives the same controls from code, so callers get the same events as from a
 * click.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValvaTia.Helper;
using ValvaTia.Properties;
using System;
using System.ComponentModel;

namespace ValvaTia.Controls
{
    public partial class btnReportType : XtraUserControl
    {
        /// <summary>
        /// Backing field for SingleResTypesVisible; starts true to match the designer, where the
        /// single-value button is visible.
        /// </summary>
        private bool m_singleResTypesVisible = true;
        /// <summary>
        /// Starts as rptResPivot to match chkResTypePivot being checked in the designer, so the
        /// first real change away from pivot raises the event.
        /// </summary>
        private RptResType selectedResType = RptResType.rptResPivot;

        /// <summary>
        /// Returns the last type stored by changeSelectedResType, not a value read from the
        /// buttons.
        /// </summary>
        public RptResType GetReportResultType()
        {
            return selectedResType;
        }

        /// <summary>
        /// Hides the single-value button together with sep2, the separator docked next to it, so no
        /// stray divider is left behind.
        /// </summary>
        public bool SingleResTypesVisible
        {
            set
            {
                m_singleResTypesVisible = value;
                chkResTypeSingle.Visible = m_singleResTypesVisible;
                sep2.Visible = m_singleResTypesVisible;
            }
            get { return m_singleResTypesVisible; }
        }

        /// <summary>
        /// Sets the UI rather than the field directly, so the buttons' CheckedChanged handlers
        /// raise the change event. For single-value types the aggregate item is checked first, then
        /// the single-value button. innerPopupMenu_CloseUp is then called with null arguments, just
        /// as if the popup had closed. Values not listed in the switch change nothing.
        /// </summary>
        public void SetReportResultType(RptResType reportResultType)
        {
            switch (reportResultType)
            {
                case RptResType.rptResSingleSum:
                    barChkItemSum.Checked = true;
                    chkResTypeSingle.Checked = true;
                    innerPopupMenu_CloseUp(null, null);
                    break;
                case RptResType.rptResSingleAvg:
                    barChkItemAvg.Checked = true;
                    chkResTypeSingle.Checked = true;
                    innerPopupMenu_CloseUp(null, null);
                    break;
                case RptResType.rptResSingleMin:
                    barChkItemMin.Checked = true;
                    chkResTypeSingle.Checked = true;
                    innerPopupMenu_CloseUp(null, null);
                    break;
                case RptResType.rptResSingleMax:
                    barChkItemMax.Checked = true;
                    chkResTypeSingle.Checked = true;
                    innerPopupMenu_CloseUp(null, null);
                    break;
                case RptResType.rptResSingleCount:
                    barChkItemCount.Checked = true;
                    chkResTypeSingle.Checked = true;
                    innerPopupMenu_CloseUp(null, null);
                    break;
                case RptResType.rptResSingleDistCount:
                    barChkItemDistCount.Checked = true;
                    chkResTypeSingle.Checked = true;
                    innerPopupMenu_CloseUp(null, null);
                    break;
                case RptResType.rptResTable:
                    chkResTypeTable.Checked = true;
                    break;
                case RptResType.rptResPivot:
                    chkResTypePivot.Checked = true;
                    break;
                case RptResType.rptResPivotAndChart:
                    chkResTypePivotAndGraph.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Opens the aggregate popup at the button's screen position. The point is computed from
        /// the button's own Location, not from (0,0).
        /// </summary>
        private void chkResTypeSingle_Click(object sender, EventArgs e)
        {
            innerPopupMenu.ShowPopup(chkResTypeSingle.PointToScreen(chkResTypeSingle.Location));
        }

        /// <summary>
        /// A non-null item puts its caption on the single-value button and moves the image to the
        /// bottom to make room. Null clears the text and centers the image.
        /// </summary>
        private void barChkItemClicked(BarItem item)
        {
            if (item != null)
            {
                chkResTypeSingle.Text = item.Caption;
                chkResTypeSingle.ImageLocation = ImageLocation.BottomCenter;
            }
            else
            {
                chkResTypeSingle.Text = string.Empty;
                chkResTypeSingle.ImageLocation = ImageLocation.MiddleCenter;
            }
        }

        /// <summary>
        /// Does nothing when val equals the current type. For example,
        /// SetReportResultType(rptResPivot) on a fresh control raises no event. The event is read
        /// into no local copy; it is checked against null and then invoked.
        /// </summary>
        private void changeSelectedResType(RptResType val)
        {
            if (selectedResType != val)
            {
                selectedResType = val;
                if (OnReportResTypeChanged != null)
                {
                    OnReportResTypeChanged(selectedResType);
                }
            }
        }

        /// <summary>
        /// Shared by all six aggregate check items; it passes the item on, or null when the event
        /// args carry none.
        /// </summary>
        private void barChkItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (e != null && e.Item != null)
                barChkItemClicked(e.Item);
            else
                barChkItemClicked(null);
        }

        /// <summary>
        /// Puts localized captions, texts and tooltips over the designer's defaults.
        /// </summary>
        private void btnReportType_Load(object sender, EventArgs e)
        {
            barBtnItmAvg.Caption = LocalizationHelper.localize("BtnReportType_BarBtnItmAvg");
            barBtnItmMax.Caption = LocalizationHelper.localize("BtnReportType_BarBtnItmMax");
            barBtnItmMin.Caption = LocalizationHelper.localize("BtnReportType_BarBtnItmMin");
            barBtnItmSum.Caption = LocalizationHelper.localize("BtnReportType_BarBtnItmSum");
            barChkItemSum.Caption = LocalizationHelper.localize("BtnReportType_BarChkItemSum");
            barChkItemAvg.Caption = LocalizationHelper.localize("BtnReportType_BarChkItemAvg");
            barChkItemCount.Caption = LocalizationHelper.localize("BtnReportType_BarChkItemCount");
            barChkItemDistCount.Caption = LocalizationHelper.localize("BtnReportType_BarChkItemDistCount");
            barChkItemMax.Caption = LocalizationHelper.localize("BtnReportType_BarChkItemMax");
            barChkItemMin.Caption = LocalizationHelper.localize("BtnReportType_BarChkItemMin");
            
            chkResTypePivot.Text = LocalizationHelper.localize("BtnReportType_ChkResTypePivot");
            chkResTypeSingle.Text = LocalizationHelper.localize("BtnReportType_ChkResTypeSingle");
            chkResTypeTable.Text = LocalizationHelper.localize("BtnReportType_ChkResTypeTable");
            chkResTypePivotAndGraph.Text = LocalizationHelper.localize("BtnReportType_ChkResTypePivotAndGraph");

            chkResTypePivot.ToolTip = LocalizationHelper.localize("BtnReportType_ChkResTypePivot");
            chkResTypeSingle.ToolTip = LocalizationHelper.localize("BtnReportType_ChkResTypeSingle");
            chkResTypeTable.ToolTip = LocalizationHelper.localize("BtnReportType_ChkResTypeTable");
            chkResTypePivotAndGraph.ToolTip = LocalizationHelper.localize("BtnReportType_ChkResTypePivotAndGraph");

            // At run time the single-value button's text is replaced by the sum caption, matching
            // barChkItemSum being checked by default. The designer keeps the localized label.
            if (!DesignMode)
            {
                barChkItemClicked(barBtnItmSum);
            }
        }

        /// <summary>
        /// Maps the sender by Name to one of three types. The single-value button matches none of
        /// these names, so its checked change selects nothing in this handler.
        /// </summary>
        private void chkResType_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckButton)
            {
                CheckButton chk = (CheckButton)sender;
                if (chk.Name.Equals(chkResTypePivotAndGraph.Name))
                {
                    changeSelectedResType(RptResType.rptResPivotAndChart);
                }
                else if (chk.Name.Equals(chkResTypePivot.Name))
                {
                    changeSelectedResType(RptResType.rptResPivot);
                }
                else if (chk.Name.Equals(chkResTypeTable.Name))
                {
                    changeSelectedResType(RptResType.rptResTable);
                }
            }
        }

        /// <summary>
        /// Carries the new result type to subscribers.
        /// </summary>
        public delegate void RepResChangedEventHandler(RptResType reportResultType);

        /// <summary>
        /// Raised only from changeSelectedResType, after selectedResType has already been updated.
        /// </summary>
        public event RepResChangedEventHandler OnReportResTypeChanged;

        public btnReportType()
        {
            InitializeComponent();
        }

        private IContainer components;
        private CheckButton chkResTypeSingle;
        private CheckButton chkResTypeTable;
        private CheckButton chkResTypePivot;
        private CheckButton chkResTypePivotAndGraph;
        private PanelControl sep1;
        private PanelControl sep2;
        private PanelControl sep3;
        private PanelControl sep4;
        private PanelControl sep5;
        private PanelControl sepBottom;
        private BarManager innerBarManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barBtnItmSum;
        private BarButtonItem barBtnItmAvg;
        private PopupMenu innerPopupMenu;
        private BarButtonItem barBtnItmMin;
        private BarButtonItem barBtnItmMax;
        private BarCheckItem barChkItemSum;
        private BarCheckItem barChkItemAvg;
        private BarCheckItem barChkItemMin;
        private BarCheckItem barChkItemMax;
        private BarCheckItem barChkItemCount;
        private BarCheckItem barChkItemDistCount;

        /// <summary>
        /// Disposes the components container when disposing and it is non-null, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All four check buttons share GroupIndex 11 and all six aggregate
        /// items share GroupIndex 4, so within each group only one is checked at a time. Controls
        /// are added from right to left because later-added docked controls take the outer
        /// positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkResTypePivotAndGraph = new DevExpress.XtraEditors.CheckButton();
            this.chkResTypePivot = new DevExpress.XtraEditors.CheckButton();
            this.chkResTypeTable = new DevExpress.XtraEditors.CheckButton();
            this.chkResTypeSingle = new DevExpress.XtraEditors.CheckButton();
            this.sep1 = new DevExpress.XtraEditors.PanelControl();
            this.sep2 = new DevExpress.XtraEditors.PanelControl();
            this.sep3 = new DevExpress.XtraEditors.PanelControl();
            this.sep4 = new DevExpress.XtraEditors.PanelControl();
            this.sep5 = new DevExpress.XtraEditors.PanelControl();
            this.sepBottom = new DevExpress.XtraEditors.PanelControl();
            this.innerBarManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnItmSum = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnItmAvg = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnItmMin = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnItmMax = new DevExpress.XtraBars.BarButtonItem();
            this.barChkItemSum = new DevExpress.XtraBars.BarCheckItem();
            this.barChkItemAvg = new DevExpress.XtraBars.BarCheckItem();
            this.barChkItemMin = new DevExpress.XtraBars.BarCheckItem();
            this.barChkItemMax = new DevExpress.XtraBars.BarCheckItem();
            this.barChkItemCount = new DevExpress.XtraBars.BarCheckItem();
            this.barChkItemDistCount = new DevExpress.XtraBars.BarCheckItem();
            this.innerPopupMenu = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.sep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // chkResTypePivotAndGraph
            // 
            this.chkResTypePivotAndGraph.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkResTypePivotAndGraph.Appearance.Options.UseBackColor = true;
            this.chkResTypePivotAndGraph.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkResTypePivotAndGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkResTypePivotAndGraph.GroupIndex = 11;
            this.chkResTypePivotAndGraph.Image = Properties.Resources.grafikozettablo;
            this.chkResTypePivotAndGraph.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkResTypePivotAndGraph.Location = new System.Drawing.Point(154, 0);
            this.chkResTypePivotAndGraph.Name = "chkResTypePivotAndGraph";
            this.chkResTypePivotAndGraph.Size = new System.Drawing.Size(96, 70);
            this.chkResTypePivotAndGraph.TabIndex = 7;
            this.chkResTypePivotAndGraph.TabStop = false;
            this.chkResTypePivotAndGraph.ToolTip = "Pivot + Grafik";
            this.chkResTypePivotAndGraph.CheckedChanged += new System.EventHandler(this.chkResType_CheckedChanged);
            // 
            // chkResTypePivot
            // 
            this.chkResTypePivot.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkResTypePivot.Appearance.Options.UseBackColor = true;
            this.chkResTypePivot.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkResTypePivot.Checked = true;
            this.chkResTypePivot.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkResTypePivot.GroupIndex = 11;
            this.chkResTypePivot.Image = Properties.Resources.ozettablo;
            this.chkResTypePivot.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkResTypePivot.Location = new System.Drawing.Point(110, 0);
            this.chkResTypePivot.Name = "chkResTypePivot";
            this.chkResTypePivot.Size = new System.Drawing.Size(42, 70);
            this.chkResTypePivot.TabIndex = 5;
            this.chkResTypePivot.ToolTip = "Pivot";
            this.chkResTypePivot.CheckedChanged += new System.EventHandler(this.chkResType_CheckedChanged);
            // 
            // chkResTypeTable
            // 
            this.chkResTypeTable.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkResTypeTable.Appearance.Options.UseBackColor = true;
            this.chkResTypeTable.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkResTypeTable.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkResTypeTable.GroupIndex = 11;
            this.chkResTypeTable.Image = Properties.Resources.sorgutablosu;
            this.chkResTypeTable.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkResTypeTable.Location = new System.Drawing.Point(66, 0);
            this.chkResTypeTable.Name = "chkResTypeTable";
            this.chkResTypeTable.Size = new System.Drawing.Size(42, 70);
            this.chkResTypeTable.TabIndex = 3;
            this.chkResTypeTable.TabStop = false;
            this.chkResTypeTable.ToolTip = "Sorgu Tablosu";
            this.chkResTypeTable.CheckedChanged += new System.EventHandler(this.chkResType_CheckedChanged);
            // 
            // chkResTypeSingle
            // 
            this.chkResTypeSingle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkResTypeSingle.Appearance.Options.UseBackColor = true;
            this.chkResTypeSingle.Appearance.Options.UseTextOptions = true;
            this.chkResTypeSingle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkResTypeSingle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkResTypeSingle.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkResTypeSingle.GroupIndex = 11;
            this.chkResTypeSingle.Image = Properties.Resources.SingleValueSml;
            this.chkResTypeSingle.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.chkResTypeSingle.Location = new System.Drawing.Point(2, 0);
            this.chkResTypeSingle.Name = "chkResTypeSingle";
            this.chkResTypeSingle.Size = new System.Drawing.Size(62, 70);
            this.chkResTypeSingle.TabIndex = 1;
            this.chkResTypeSingle.TabStop = false;
            this.chkResTypeSingle.ToolTip = "Tek Değer";
            this.chkResTypeSingle.CheckedChanged += new System.EventHandler(this.chkResType_CheckedChanged);
            this.chkResTypeSingle.Click += new System.EventHandler(this.chkResTypeSingle_Click);
            // 
            // sep1
            // 
            this.sep1.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.sep1.Appearance.Options.UseBackColor = true;
            this.sep1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sep1.Dock = System.Windows.Forms.DockStyle.Left;
            this.sep1.Location = new System.Drawing.Point(0, 0);
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(2, 70);
            this.sep1.TabIndex = 10;
            // 
            // sep2
            // 
            this.sep2.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.sep2.Appearance.Options.UseBackColor = true;
            this.sep2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sep2.Dock = System.Windows.Forms.DockStyle.Left;
            this.sep2.Location = new System.Drawing.Point(64, 0);
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(2, 70);
            this.sep2.TabIndex = 11;
            // 
            // sep3
            // 
            this.sep3.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.sep3.Appearance.Options.UseBackColor = true;
            this.sep3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sep3.Dock = System.Windows.Forms.DockStyle.Left;
            this.sep3.Location = new System.Drawing.Point(108, 0);
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(2, 70);
            this.sep3.TabIndex = 12;
            // 
            // sep4
            // 
            this.sep4.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.sep4.Appearance.Options.UseBackColor = true;
            this.sep4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sep4.Dock = System.Windows.Forms.DockStyle.Left;
            this.sep4.Location = new System.Drawing.Point(152, 0);
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(2, 70);
            this.sep4.TabIndex = 13;
            // 
            // sep5
            // 
            this.sep5.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.sep5.Appearance.Options.UseBackColor = true;
            this.sep5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sep5.Dock = System.Windows.Forms.DockStyle.Right;
            this.sep5.Location = new System.Drawing.Point(248, 0);
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(2, 70);
            this.sep5.TabIndex = 14;
            // 
            // sepBottom
            // 
            this.sepBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.sepBottom.Appearance.Options.UseBackColor = true;
            this.sepBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sepBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sepBottom.Location = new System.Drawing.Point(0, 70);
            this.sepBottom.Name = "sepBottom";
            this.sepBottom.Size = new System.Drawing.Size(250, 2);
            this.sepBottom.TabIndex = 15;
            // 
            // innerBarManager
            // 
            this.innerBarManager.DockControls.Add(this.barDockControlTop);
            this.innerBarManager.DockControls.Add(this.barDockControlBottom);
            this.innerBarManager.DockControls.Add(this.barDockControlLeft);
            this.innerBarManager.DockControls.Add(this.barDockControlRight);
            this.innerBarManager.Form = this;
            this.innerBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnItmSum,
            this.barBtnItmAvg,
            this.barBtnItmMin,
            this.barBtnItmMax,
            this.barChkItemSum,
            this.barChkItemAvg,
            this.barChkItemMin,
            this.barChkItemMax,
            this.barChkItemCount,
            this.barChkItemDistCount});
            this.innerBarManager.MaxItemId = 10;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(250, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 72);
            this.barDockControlBottom.Size = new System.Drawing.Size(250, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 72);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(250, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 72);
            // 
            // barBtnItmSum
            // 
            this.barBtnItmSum.Caption = "Toplam";
            this.barBtnItmSum.Id = 0;
            this.barBtnItmSum.Name = "barBtnItmSum";
            // 
            // barBtnItmAvg
            // 
            this.barBtnItmAvg.Caption = "Ortalama";
            this.barBtnItmAvg.Id = 1;
            this.barBtnItmAvg.Name = "barBtnItmAvg";
            // 
            // barBtnItmMin
            // 
            this.barBtnItmMin.Caption = "En Az";
            this.barBtnItmMin.Id = 2;
            this.barBtnItmMin.Name = "barBtnItmMin";
            // 
            // barBtnItmMax
            // 
            this.barBtnItmMax.Caption = "En Çok";
            this.barBtnItmMax.Id = 3;
            this.barBtnItmMax.Name = "barBtnItmMax";
            // 
            // barChkItemSum
            // 
            this.barChkItemSum.Caption = "Toplam";
            this.barChkItemSum.Checked = true;
            this.barChkItemSum.GroupIndex = 4;
            this.barChkItemSum.Id = 4;
            this.barChkItemSum.Name = "barChkItemSum";
            this.barChkItemSum.Tag = 0;
            this.barChkItemSum.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChkItem_CheckedChanged);
            // 
            // barChkItemAvg
            // 
            this.barChkItemAvg.Caption = "Ortalama";
            this.barChkItemAvg.GroupIndex = 4;
            this.barChkItemAvg.Id = 5;
            this.barChkItemAvg.Name = "barChkItemAvg";
            this.barChkItemAvg.Tag = 1;
            this.barChkItemAvg.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChkItem_CheckedChanged);
            // 
            // barChkItemMin
            // 
            this.barChkItemMin.Caption = "En Az";
            this.barChkItemMin.GroupIndex = 4;
            this.barChkItemMin.Id = 6;
            this.barChkItemMin.Name = "barChkItemMin";
            this.barChkItemMin.Tag = 2;
            this.barChkItemMin.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChkItem_CheckedChanged);
            // 
            // barChkItemMax
            // 
            this.barChkItemMax.Caption = "En Çok";
            this.barChkItemMax.GroupIndex = 4;
            this.barChkItemMax.Id = 7;
            this.barChkItemMax.Name = "barChkItemMax";
            this.barChkItemMax.Tag = 3;
            this.barChkItemMax.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChkItem_CheckedChanged);
            // 
            // barChkItemCount
            // 
            this.barChkItemCount.Caption = "Sayı";
            this.barChkItemCount.GroupIndex = 4;
            this.barChkItemCount.Id = 8;
            this.barChkItemCount.Name = "barChkItemCount";
            this.barChkItemCount.Tag = 4;
            this.barChkItemCount.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChkItem_CheckedChanged);
            // 
            // barChkItemDistCount
            // 
            this.barChkItemDistCount.Caption = "Farklı Sayı";
            this.barChkItemDistCount.GroupIndex = 4;
            this.barChkItemDistCount.Id = 9;
            this.barChkItemDistCount.Name = "barChkItemDistCount";
            this.barChkItemDistCount.Tag = 5;
            this.barChkItemDistCount.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChkItem_CheckedChanged);
            // 
            // innerPopupMenu
            // 
            this.innerPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barChkItemSum),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChkItemAvg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChkItemMin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChkItemMax),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChkItemCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChkItemDistCount)});
            this.innerPopupMenu.Manager = this.innerBarManager;
            this.innerPopupMenu.Name = "innerPopupMenu";
            this.innerPopupMenu.CloseUp += new System.EventHandler(this.innerPopupMenu_CloseUp);
            // 
            // btnReportType
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sep5);
            this.Controls.Add(this.chkResTypePivotAndGraph);
            this.Controls.Add(this.sep4);
            this.Controls.Add(this.chkResTypePivot);
            this.Controls.Add(this.sep3);
            this.Controls.Add(this.chkResTypeTable);
            this.Controls.Add(this.sep2);
            this.Controls.Add(this.chkResTypeSingle);
            this.Controls.Add(this.sep1);
            this.Controls.Add(this.sepBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "btnReportType";
            this.Size = new System.Drawing.Size(250, 72);
            this.Load += new System.EventHandler(this.btnReportType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
