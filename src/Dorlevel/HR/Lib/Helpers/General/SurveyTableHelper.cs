namespace Dorlevel.HR.Lib.Helpers.General
{
  /// <summary>
  /// Builds raw HTML fragments. Content and colors are inserted unescaped.
  /// </summary>
  public static class SurveyTableHelper
  {
    public static string EndTable()
    {
      return "</TABLE>";
    }

    public static string AddTable()
    {
      return "<TABLE width=\"100%\" class=\"EvalResultsTable\" id=\"SurveyTable\" " + "style=\"border-width:3px; border-color=#000000;\" cellspacing=\"1\" cellpadding=\"1\">";
    }

    /// <summary>
    /// When both flags are set, a plain body row is returned. Header rows never wrap and are 30px
    /// high.
    /// </summary>
    public static string BeginRow(bool isHeader = false, bool isFooter = false, string textColor = "#000000")
    {
      if (isHeader && !isFooter)
        return "<TR style=\"background-color:#F0F0F0; white-space: nowrap; height:30px; color:" + textColor + "; font-weight:bold;\">";
      if (!isHeader && isFooter)
        return "<TR style=\"background-color:#E0E0E0; color:" + textColor + "; font-weight:bold;\">";

      return "<TR style=\"background-color:#E0E0E0; color:" + textColor + ";\">";
    }

    /// <summary>
    /// Minimum width by length: under 100 none, 100–499 300px, 500–1000 500px, above 1000 600px.
    /// Null data throws.
    /// </summary>
    public static string AddData(string data)
    {
      if (100 <= data.Length && data.Length < 500)
        return "<TD style=\"min-width:300px\">" + data + "</TD>";
      else if (500 <= data.Length && data.Length <= 1000)
        return "<TD style=\"min-width:500px\">" + data + "</TD>";
      else if (1000 < data.Length)
        return "<TD style=\"min-width:600px\">" + data + "</TD>";

      return "<TD>" + data + "</TD>";
    }

    public static string EndRow()
    {
      return "</TR>";
    }
  }
}
