using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace Dorlevel.Common.Windows.Editors
{
    /// <summary>
    /// A UITypeEditor for opening files with a FileDialog.
    /// </summary>
    public class FileSelectionEditor : UITypeEditor
    {
        /// <summary>
        /// Modal makes the grid show an ellipsis button that opens the dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = null;

            if (provider != null)
            {
                edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }

            // A null value is allowed; a value that is not a string throws here.
            string path = (string)value;
            // Without an editor service no dialog is shown and the value comes back unchanged.
            if (edSvc != null)
            {
                OpenFileDialog f = new OpenFileDialog();
                // Puts the process's current directory back after the dialog closes.
                f.RestoreDirectory = true;
                f.FileName = path;
                // On cancel the previous path is kept.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    path = f.FileName;
                }
            }
            return path;
        }

    }
}
