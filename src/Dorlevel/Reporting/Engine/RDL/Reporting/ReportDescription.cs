using System.Text;
using Dorlevel.Framework.Utils.Extensions;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class ReportDescription
    {
        private string[] flangResources;
        private string repDescTextAlign = string.Empty;
        private string repDescFontSizeExp = string.Empty;
        /// <summary>
        /// Calling this with no arguments stores an empty array, which later yields an empty
        /// description.
        /// </summary>
        public void SetReportDescription(params string[] langResources)
        {
            flangResources = langResources;
        }
        public void SetTextAlign(string txtAlign)
        {
            repDescTextAlign = txtAlign;
        }
        public void SetFontSizeExpression(string fsExp)
        {
            repDescFontSizeExp = fsExp;
        }
        internal string GetFontSizeExpression()
        {
            return repDescFontSizeExp.Assigned()? repDescFontSizeExp : string.Empty;
            
        }
        internal string GetTextAlign()
        {
            return repDescTextAlign.Assigned() ? repDescTextAlign : string.Empty;
        }
        /// <summary>
        /// Resources are joined with no separator, so {"Sales", " 2"} gives "Sales 2".
        /// SetReportDescription must have been called before this, or there is no array to read.
        /// </summary>
        internal string GetReportDescription()
        {
            StringBuilder temp = new StringBuilder();
            foreach (string i in flangResources)
            {
                temp.Append(i);
            }
            return temp.ToString();
        }
        internal bool IsEmpty()
        {
            return flangResources.IsEmpty();
        }
    }
}
