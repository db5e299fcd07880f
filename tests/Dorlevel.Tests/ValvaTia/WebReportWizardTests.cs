using System.Linq;
using ValvaTia;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.NavTemplates;
using ValvaTia.WebReportWizard;
using ValvaTia.WebReportWizard.FolderSelection;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // The web-report publish wizard (035 WebReportWizard): its working copy, the folder choice for many reports at once
    // and the rule that every report to publish has someone allowed to see it.
    [Collection("GDI+")]
    public class WebReportWizardTests
    {
        private static WizardReportItem Report(string name, WebSupportType supportType, WebReportFolderModel folder, bool selected = true)
        {
            return new WizardReportItem
            {
                ReportName = name,
                Selected = selected,
                ReportTemplate = new NavTable { WorksheetName = "Sayfa1", ReportName = name, WebSupportType = supportType },
                ReportFolder = folder
            };
        }

        [Fact]
        public void TheWizardSeesAReportAsChangedOnlyWhenItsCopyDiffers()
        {
            var published = new WizardReportContainer { WorkbookId = 7 };
            published.Items.Add(Report("Satışlar", WebSupportType.Supported, new WebReportFolderModel { Id = "5", ParentId = 0, Name = "Satış" }));

            var copy = published.Clone();
            Assert.True(copy.Items[0].ObjectsEquals(published.Items[0]));

            copy.Items[0].ReportFolder = new WebReportFolderModel { Id = "6", ParentId = 0, Name = "Finans" };
            Assert.False(copy.Items[0].ObjectsEquals(published.Items[0]));
        }

        [Fact]
        public void RemovingFoldersListsOnlyTheReportsThatHaveOneAndNeverTheUnsupportedOnes()
        {
            var container = new WizardReportContainer();
            container.Items.Add(Report("Satışlar", WebSupportType.None, new WebReportFolderModel { Id = "5", Name = "Satış" }));
            container.Items.Add(Report("Stok", WebSupportType.None, new WebReportFolderModel()));
            container.Items.Add(Report("Kasa", WebSupportType.UnSupportedDataSource, new WebReportFolderModel { Id = "6", Name = "Finans" }));

            using (var browser = new MultipleFolderBrowser(container, true))
            {
                browser.FormLoad();
                Assert.Equal(new[] { "Satışlar" }, browser.GetFolders().Select(f => f.ReportName));
            }

            using (var browser = new MultipleFolderBrowser(container, false))
            {
                browser.FormLoad();
                Assert.Equal(new[] { "Satışlar", "Stok" }, browser.GetFolders().Select(f => f.ReportName));
            }
        }

        [Fact]
        public void DeletingAFolderKeepsItsReportsInTheWizardWithoutAFolder()
        {
            var container = new WizardReportContainer();
            var folder = new WebReportFolderModel { Id = "5", Name = "Satış" };
            container.Items.Add(Report("Satışlar", WebSupportType.None, folder));
            container.Items.Add(Report("İadeler", WebSupportType.None, new WebReportFolderModel { Id = "5", Name = "Satış" }));

            using (var browser = new MultipleFolderBrowser(container, false))
            {
                browser.FormLoad();
                browser.FolderDeleted(folder);
            }

            Assert.Equal(new[] { "Satışlar", "İadeler" }, container.Items.Select(i => i.ReportName));
            Assert.All(container.Items, i => Assert.Null(i.ReportFolder.Id));
        }

        [Fact]
        public void TheAuthorityPageHoldsBackASelectedReportThatNobodyMaySee()
        {
            var silent = AppGlobal.SilentMode;
            AppGlobal.SilentMode = true;
            try
            {
                var container = new WizardReportContainer();
                var report = Report("Satışlar", WebSupportType.Supported, new WebReportFolderModel { Id = "5", Name = "Satış" });
                container.Items.Add(report);
                container.Items.Add(Report("Stok", WebSupportType.Supported, new WebReportFolderModel(), selected: false));

                using (var page = new WizardReportAuth(null, container))
                {
                    Assert.False(page.ValidatePage());

                    report.SelectedAuthorities.Add(new AuthoritySelectionItemDto { Id = 3, Type = AuthorityType.Group, Name = "Muhasebe" });
                    Assert.True(page.ValidatePage());
                }
            }
            finally
            {
                AppGlobal.SilentMode = silent;
            }
        }
    }
}
