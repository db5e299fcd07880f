using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvaTia;
using ValvaTia.LinkedTables;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // "Yeni Tablo - Elle oluştur" of the user-defined table browser opens the new-table editor; a table without a name is
    // refused before anything is written (no LGB_LINKEDTABLES row, no table), and the editor stays open.
    [Collection("GDI+")]
    public class LinkedTablesBrwsTests
    {
        [Fact]
        public void ANewTableWithoutANameIsRefusedAndTheEditorStaysOpen()
        {
            var silent = AppGlobal.SilentMode;
            AppGlobal.SilentMode = true;
            DialogResult afterOk = DialogResult.Abort;
            try
            {
                using (var browser = new LinkedTablesBrws())
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        var editor = Application.OpenForms.OfType<LinkedTablesEditor>().FirstOrDefault();
                        if (editor == null || !editor.Visible)
                            return;
                        timer.Stop();
                        try
                        {
                            ((SimpleButton)editor.Controls.Find("btnOK", true).Single()).PerformClick();
                            afterOk = editor.DialogResult;
                        }
                        finally
                        {
                            ((SimpleButton)editor.Controls.Find("btnCancel", true).Single()).PerformClick();
                        }
                    };
                    timer.Start();

                    typeof(LinkedTablesBrws).GetMethod("AddNew", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browser, null);
                }
            }
            finally
            {
                AppGlobal.SilentMode = silent;
            }

            Assert.Equal(DialogResult.None, afterOk);
        }
    }
}
