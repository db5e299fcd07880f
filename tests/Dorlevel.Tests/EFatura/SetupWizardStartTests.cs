using System.Windows.Forms;
using Gui;
using Gui.Steps;
using SharpSetup.Base;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // The setup wizard's start (072 SetupProgram.Main: SetupHelper.Initialize, then the wizard form): on a machine where the
    // package is not installed, the initialization step opens the installer connection and the wizard greets with Install.
    [Collection("GDI+")]
    public class SetupWizardStartTests
    {
        [Fact]
        public void TheWizardOpensOnItsWelcomePageForANewInstallation()
        {
            SetupHelper.Initialize(new string[0]);

            using (var wizard = new SetupWizard())
            {
                wizard.Show();
                Application.DoEvents();

                var welcome = Assert.IsType<WelcomeStep>(wizard.CurrentStep);
                Assert.Equal(InstallationMode.Install, welcome.Mode);

                wizard.Close();
            }
        }
    }
}
