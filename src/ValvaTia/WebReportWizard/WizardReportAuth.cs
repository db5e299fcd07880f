using DevExpress.XtraEditors.Controls;
using ValvaTia.Helper;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models.DTOs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.WebReportWizard
{
    public partial class WizardReportAuth : WizardReportPageBase
    {
        private readonly WizardReportHelper _reportAuthHelper;
        private readonly WizardReportContainer _wizardReportContainer;
        private List<AuthoritySelectionItemDto> _allGroups;
        private List<AuthoritySelectionItemDto> _allUsers;

        public WizardReportAuth(WizardReportHelper reportAuthHelper, WizardReportContainer wizardReportContainer)
        {
            InitializeComponent();
            _reportAuthHelper = reportAuthHelper;
            _wizardReportContainer = wizardReportContainer;
        }

        private void WizardReportAuth_Load(object sender, EventArgs e)
        {
            _allGroups = _reportAuthHelper.GetGroups();
            _allUsers = _reportAuthHelper.GetUsers();
            // These two must run after both lists are loaded and before LoadDataSource, so the
            // grid shows the authorities they add.
            SetCurrentUserForNewReports();
            SetCretedByUserForPublishedReports();
            LoadDataSource();
        }
        private void SetCurrentUserForNewReports()
        {
            var currentUser = _allUsers.FirstOrDefault(p => p.Id == AppGlobal.ErpInfo.loggedinUserNr && p.Type == AuthorityType.User);

            if (currentUser != null)
            {
                var newReportItems = _wizardReportContainer.Items
                    .Where(f => f.Selected && f.ReportPublishStatus == (int)PublishStatus.NotPublished)
                    .ToList();

                foreach (var r in newReportItems)
                {
                    // The flags are set on the shared entry in _allUsers, so the selection dialog
                    // shows the current user checked and locked. They are set only when at least
                    // one selected report is unpublished.
                    currentUser.Selected = true;
                    currentUser.DisableCheck = true;

                    // Matches on Id alone, so running this again never adds a second copy.
                    if (!r.SelectedAuthorities.Any(x => x.Id == currentUser.Id))
                    {
                        r.SelectedAuthorities.Add(currentUser);
                    }
                }
            }
        }

        private void SetCretedByUserForPublishedReports()
        {
            var publishedItems = _wizardReportContainer.Items
               .Where(f => f.Selected && f.ReportPublishStatus == (int)PublishStatus.Published)
               .ToList();

            foreach (var item in publishedItems)
            {
                var reportCretedBy = _allUsers.FirstOrDefault(p => p.Id == item.CreatedBy && p.Type == AuthorityType.User);
                // A creator missing from the user list is skipped, and that report gets no locked
                // entry.
                if (reportCretedBy == null)
                {
                    continue;
                }

                reportCretedBy.Selected = true;
                reportCretedBy.DisableCheck = true;

                if (!item.SelectedAuthorities.Any(x => x.Id == reportCretedBy.Id))
                {
                    item.SelectedAuthorities.Add(reportCretedBy);
                }
            }
        }

        private void LoadDataSource()
        {
            // Only selected reports are shown, and ToList builds a new list on every call.
            grdReportAuth.DataSource = _wizardReportContainer.Items.Where(f => f.Selected).ToList();
        }

        private void repItemGroupSelection_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var current = (WizardReportItem)gridView1.GetRow(gridView1.FocusedRowHandle);

            using (var f = new WizardReportGroupUserSelection(_allGroups, _allUsers, current.SelectedAuthorities))
            {
                f.ShowDialog();
            }

            // The dialog may change current.SelectedAuthorities, so the grid is rebound and
            // redrawn to show the new names.
            LoadDataSource();
            grdReportAuth.RefreshDataSource();
        }

        public override void RefreshPage()
        {
            LoadDataSource();
        }

        public override bool ValidatePage()
        {
            // Every selected report needs at least one authority before the page can be left.
            if (_wizardReportContainer.Items.Any(p => p.Selected && !p.SelectedAuthorities.Any()))
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WizardReportAuth_PageValidationMessage"));

                return false;
            }

            return true;
        }
    }
}
