using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.SurveyTest
{
    /// <summary>
    /// File name plus its cell text as a rectangular grid.
    /// </summary>
    public class SpreadSheetEntity
    {
        #region Properties

        public string FileName { get; set; }

        /// <summary>
        /// A rectangular array, so every row has the same column count and empty cells need a value
        /// or null.
        /// </summary>
        public string[,] Contents { get; set; }

        #endregion
    }
}
