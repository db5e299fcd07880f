namespace Dorlevel.Reporting.Engine
{
    public class VResult
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }

        public long Id { get; set; }
    }

    /// <summary>
    /// Adds the parsed Columns to VResult's IsValid, Message and Id.
    /// </summary>
    public class ParseResult : VResult
    {
        public Entity.Common.ReportColumn[] Columns { get; set; }
    }
}
