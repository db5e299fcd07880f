using System.Collections.Generic;
using System.Windows.Forms;
using ValvaTia.Helper;
using System.Resources;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Contains methods to localize an UI
    /// </summary>
    public class LocalizationHelper
    {
        /// <summary>
        /// Find all the child controls of a control
        /// </summary>
        private static IEnumerable<Control> getControls(Control control)
        {
            // The starting control itself is never yielded.
            foreach (Control c in control.Controls)
            {
                foreach (Control s in LocalizationHelper.getControls(c))
                    yield return s;

                // Yielded after its descendants, so every control comes after all of its own
                // children.
                yield return c;
            }
        }
    }
}
