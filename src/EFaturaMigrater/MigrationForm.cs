using System.Windows.Forms;

namespace EFaturaMigrater
{
    /// <summary>
    /// The e-invoice migrater's dialog (EFaturaMigrater; its form is not in the repository): the e-invoice facade
    /// (EFaturaFacade.OpenMigrater) shows it for a branch. A plain form.
    /// </summary>
    public class MigrationForm : Form
    {
        private readonly int _branchCode;

        public MigrationForm(int branchCode)
        {
            _branchCode = branchCode;
        }
    }
}
