/*
 * Opens a modal dialog to edit trace settings from a property grid. EditValue first turns the
 * incoming value into an NAjmTraceSettings object: a new one for null, the same object when it is
 * already typed, and otherwise one deserialized from the value's text. It then hands that object
 * to AjmTraceSettingsDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;


using static Dorlevel.Framework.Utils.NToolkit.Serializer;
using Dorlevel.Common.Windows.Settings.Dialogs;
using Dorlevel.Framework.AJM.Settings;

namespace Dorlevel.Common.Windows.Editors
{
    public class AjmTraceSettingsEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            NAjmTraceSettings objTrace;
            if (value == null)
                objTrace = new NAjmTraceSettings();
            else if (value is NAjmTraceSettings)
                objTrace = value as NAjmTraceSettings;
            else
                objTrace = JSON.Deserialize<NAjmTraceSettings>(value.ToString(), false);

            IWindowsFormsEditorService edSvc = null;
            if (provider != null)
            {
                edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }

            if (edSvc != null)
            {
                AjmTraceSettingsDialog tscFrmMain = new AjmTraceSettingsDialog(objTrace) { StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };


                // OK and every other dialog result reach the same return, so the object handed to
                // the dialog is returned in each case.
                if (tscFrmMain.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }

            }
            // This is also returned when no editor service exists, so a string value comes back as
            // an NAjmTraceSettings object.
            return objTrace;
        }

    }
}
