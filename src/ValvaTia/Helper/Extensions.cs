namespace ValvaTia.Helper
{
    /// <summary>
    /// Joins names from the top-level parent down with underscores, e.g. MainForm_pnlTop_grdItems.
    /// </summary>
    public static class ControlExtensions
    {
        public static string GetControlName(this System.Windows.Forms.Control control)
        {
            if (control.Parent == null)
            {
                return control.Name;
            }

            return GetControlName(control.Parent) + "_" + control.Name;
        }
    }
}
