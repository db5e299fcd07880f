namespace ValvaTia.WebReportWizard
{
    partial class WizardReportPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardReportPage));
            this.stepProgressWizard = new DevExpress.XtraEditors.StepProgressBar();
            this.stepPublishReport = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepAuthorize = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepDescribeJob = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepPublishSummary = new DevExpress.XtraEditors.StepProgressBarItem();
            this.navFrameWizard = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnPublish = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrameWizard)).BeginInit();
            this.navFrameWizard.SuspendLayout();
            this.SuspendLayout();
            // 
            // stepProgressWizard
            // 
            this.stepProgressWizard.ConnectorLineThickness = 3;
            this.stepProgressWizard.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.stepProgressWizard.Dock = System.Windows.Forms.DockStyle.Top;
            this.stepProgressWizard.IndentBetweenItems = 120;
            this.stepProgressWizard.IndicatorLineThickness = 3;
            this.stepProgressWizard.ItemOptions.ConnectorOffset = 10;
            this.stepProgressWizard.ItemOptions.Indicator.Width = 45;
            this.stepProgressWizard.Items.Add(this.stepPublishReport);
            this.stepProgressWizard.Items.Add(this.stepAuthorize);
            this.stepProgressWizard.Items.Add(this.stepDescribeJob);
            this.stepProgressWizard.Items.Add(this.stepPublishSummary);
            this.stepProgressWizard.Location = new System.Drawing.Point(0, 0);
            this.stepProgressWizard.Name = "stepProgressWizard";
            this.stepProgressWizard.SelectedItemIndex = 0;
            this.stepProgressWizard.Size = new System.Drawing.Size(884, 119);
            this.stepProgressWizard.TabIndex = 0;
            this.stepProgressWizard.SelectedItemChanged += new DevExpress.XtraEditors.StepProgressBarSelectedItemChangedEventHandler(this.stepProgressWizard_SelectedItemChanged);
            // 
            // stepPublishReport
            // 
            this.stepPublishReport.ContentBlock2.Caption = "Rapor Seç";
            this.stepPublishReport.Name = "stepPublishReport";
            this.stepPublishReport.Options.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepPublishReport.Options.Indicator.ActiveStateImageOptions.SvgImage")));
            this.stepPublishReport.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            this.stepPublishReport.Tag = "WizardReportPage_stepPublishReport";
            // 
            // stepAuthorize
            // 
            this.stepAuthorize.ContentBlock2.Caption = "Yetkilendir";
            this.stepAuthorize.Name = "stepAuthorize";
            this.stepAuthorize.Options.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepAuthorize.Options.Indicator.ActiveStateImageOptions.SvgImage")));
            this.stepAuthorize.Tag = "WizardReportPage_stepAuthorize";
            // 
            // stepDescribeJob
            // 
            this.stepDescribeJob.ContentBlock2.Caption = "Görev Tanımla";
            this.stepDescribeJob.Name = "stepDescribeJob";
            this.stepDescribeJob.Options.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepDescribeJob.Options.Indicator.ActiveStateImageOptions.SvgImage")));
            this.stepDescribeJob.Tag = "WizardReportPage_stepDescribeJob";
            // 
            // stepPublishSummary
            // 
            this.stepPublishSummary.ContentBlock2.Caption = "Yayınla";
            this.stepPublishSummary.Name = "stepPublishSummary";
            this.stepPublishSummary.Options.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepPublishSummary.Options.Indicator.ActiveStateImageOptions.SvgImage")));
            this.stepPublishSummary.Tag = "WizardReportPage_stepPublishSummary";
            // 
            // navFrameWizard
            // 
            this.navFrameWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navFrameWizard.Controls.Add(this.navigationPage1);
            this.navFrameWizard.Controls.Add(this.navigationPage2);
            this.navFrameWizard.Controls.Add(this.navigationPage3);
            this.navFrameWizard.Controls.Add(this.navigationPage4);
            this.navFrameWizard.Location = new System.Drawing.Point(12, 125);
            this.navFrameWizard.Name = "navFrameWizard";
            this.navFrameWizard.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2,
            this.navigationPage3,
            this.navigationPage4});
            this.navFrameWizard.SelectedPage = this.navigationPage1;
            this.navFrameWizard.Size = new System.Drawing.Size(860, 414);
            this.navFrameWizard.TabIndex = 1;
            this.navFrameWizard.Text = "navigationFrame1";
            this.navFrameWizard.SelectedPageIndexChanged += new System.EventHandler(this.navFrameWizard_SelectedPageIndexChanged);
            this.navFrameWizard.QueryControl += new DevExpress.XtraBars.Navigation.QueryControlEventHandler(this.navFrameWizard_QueryControl);
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "navigationPage1";
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(860, 414);
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "navigationPage2";
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(860, 414);
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "navigationPage3";
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(860, 414);
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "navigationPage4";
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(860, 414);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(797, 545);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "İleri";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.Location = new System.Drawing.Point(705, 545);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "Geri";
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnPublish
            // 
            this.btnPublish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPublish.Location = new System.Drawing.Point(797, 545);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(75, 23);
            this.btnPublish.TabIndex = 4;
            this.btnPublish.Text = "Onayla";
            this.btnPublish.Visible = false;
            this.btnPublish.Click += new System.EventHandler(this.btnPublish_Click);
            // 
            // WizardReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 580);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.navFrameWizard);
            this.Controls.Add(this.stepProgressWizard);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPublish);
            this.IconOptions.ShowIcon = false;
            this.Name = "WizardReportPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PublishReportOnTheWebWizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WizardReportPage_FormClosing);
            this.Load += new System.EventHandler(this.WizardPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressWizard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrameWizard)).EndInit();
            this.navFrameWizard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.StepProgressBar stepProgressWizard;
        private DevExpress.XtraEditors.StepProgressBarItem stepPublishReport;
        private DevExpress.XtraEditors.StepProgressBarItem stepAuthorize;
        private DevExpress.XtraEditors.StepProgressBarItem stepDescribeJob;
        private DevExpress.XtraBars.Navigation.NavigationFrame navFrameWizard;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private WizardReportPublish wizardReportPublish1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraEditors.SimpleButton btnPublish;
        private DevExpress.XtraEditors.StepProgressBarItem stepPublishSummary;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
    }
}
