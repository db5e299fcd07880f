using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using ValvaTia;
using ValvaTia.Management;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // The Navigator tool's start (programs/ValvaTia) opens the model manager; on a machine without its SQL Server database
    // the form still opens, with an empty model tree and its placeholder shown (the failure goes to the log).
    [Collection("GDI+")]
    public class ModelManagerStartTests
    {
        [Fact]
        public void TheModelManagerOpensWithoutItsDatabaseAndShowsNoModels()
        {
            Assert.False(AppGlobal.initLokumLib(AppDomain.CurrentDomain.BaseDirectory));

            using (var form = new UserModelsForm())
            {
                form.Show();
                Application.DoEvents();

                var tree = (TreeList)form.Controls.Find("treeListDyn", true).Single();
                Assert.Empty(tree.Nodes.Cast<object>());
                Assert.True(form.Controls.Find("lblPlaceHolder", true).Single().Visible);

                form.Close();
            }
        }
    }
}
