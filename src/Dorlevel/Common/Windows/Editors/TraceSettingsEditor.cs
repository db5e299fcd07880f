using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;


using static Dorlevel.Framework.Utils.NToolkit.Serializer;
using Dorlevel.Common.Windows.Settings.Dialogs;
using Dorlevel.Framework.Settings;

namespace Dorlevel.Common.Windows.Editors
{
    public class TraceSettingsEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            NTraceSettings objTrace;
            if (value == null)
                objTrace = new NTraceSettings();
            else if (value is NTraceSettings)
                objTrace = value as NTraceSettings;
            else
                objTrace = JSON.Deserialize<NTraceSettings>(value.ToString(), false);

            IWindowsFormsEditorService edSvc = null;
            if (provider != null)
            {
                edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }

            if (edSvc != null)
            {
                TraceSettingsDialog tscFrmMain = new TraceSettingsDialog(objTrace) { StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };


                if (tscFrmMain.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }

            }
            return objTrace;
        }

    }
}
