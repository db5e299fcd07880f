namespace Dorlevel.HR.Lib.Helpers.General
{
    /// <summary>
    /// Like SurveyTableHelper, but without a table id, width buckets or header nowrap.
    /// </summary>
    public static class TableHelper
    {
        public static string EndTable()
        {
            return "</TABLE>";
        }

        public static string AddTable()
        {
            return "<TABLE width=\"100%\" class=\"EvalResultsTable\" " +
                         "style=\"border-width:3px; border-color=#000000;\" " +
                         "cellspacing=\"1\" cellpadding=\"1\">";
        }

        /// <summary>
        /// When both flags are set, a plain body row is returned.
        /// </summary>
        public static string BeginRow(bool isHeader = false, bool isFooter = false, string textColor = "#000000")
        {
            if (isHeader && !isFooter)
                return "<TR style=\"background-color:#F0F0F0; color:" + textColor + "; font-weight:bold;\">";
            else if (!isHeader && isFooter)
                return "<TR style=\"background-color:#E0E0E0; color:" + textColor + "; font-weight:bold;\">";

            return "<TR style=\"background-color:#E0E0E0; color:" + textColor + ";\">";
        }

        /// <summary>
        /// Inserted unescaped.
        /// </summary>
        public static string AddData(string data)
        {
            return "<TD>" + data + "</TD>";
        }

        public static string EndRow()
        {
            return "</TR>";
        }
    }
}
