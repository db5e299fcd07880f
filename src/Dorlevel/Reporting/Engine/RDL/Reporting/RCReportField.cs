using System;

using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Common.Products.NDS;
using Dorlevel.Framework.Entity.NDS;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Subclasses supply three texts: the cell display value with a leading "=", an expression for
    /// function calcs, and one for Sum/Avg.
    /// </summary>
    public abstract class RCReportField : Field
    {
        string fFieldCaption;
        int fColPriorityIndex;
        string fUrl;
        bool fIsHierarchicalStyle;
        /// <summary>
        /// Starts at -1 until a width is assigned.
        /// </summary>
        private Double fColumnWidth=-1;
        private RCPaddingLeft fPaddingLeft=1;
        
        RCReportCellStyle fDefaultCellStyle;

        public bool IsHidenColumn;
        internal abstract String GetFieldDisplayValue();
        internal abstract String GetRDLTextForFunctionCalcs();
        internal abstract String GetRDLTextForSumAvgFunctionCalcs();

        private RCReportField(string dataFieldName, int columnIndex, bool isHidenColumn, string dataTypeName)
        {
            this.TypeName = dataTypeName;
            this.DataField = dataFieldName;
            this.IsHidenColumn = isHidenColumn;
            fColPriorityIndex = columnIndex;
        }

        public RCReportCellStyle CellStyle
        {
            get { return fDefaultCellStyle; }
            set { fDefaultCellStyle = value; }
        }
        public bool IsHierarchicalStyle
        {
            get { return fIsHierarchicalStyle; }
            set { fIsHierarchicalStyle = value; }
        }
        public RCPaddingLeft PaddingLeft
        {
            get { return fPaddingLeft; }
            set { fPaddingLeft = value; }
        }
        public Double ColumnWidth
        {
            get { return fColumnWidth; }
            set { fColumnWidth = value; }
        }
        public string Url
        {
            get { return fUrl; }
            set { fUrl = value; }
        }
        protected RCReportField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, string fieldCaption)
            : this(dataFieldName, columnIndex, isHidenColumn, dataTypeName)
        {
            fFieldCaption = fieldCaption;
        }
        public string FieldCaption
        {
            get { return fFieldCaption; }
            set { fFieldCaption = value; }
        }
        public int ColumnPriorityIndex
        {
            get { return fColPriorityIndex; }
        }

        #region UTILITY Methods
        /// <summary>
        /// Equal indices return 0 only for the same object, because List.Sort may compare an
        /// element with itself. Two distinct fields with one index throw, aborting the sort.
        /// </summary>
        public int CompareByColPriorIndex(RCReportField f)
        {
            if (this.ColumnPriorityIndex < f.ColumnPriorityIndex)
                return -1;
            else if (this.ColumnPriorityIndex > f.ColumnPriorityIndex)
                return +1;
            else
            {
                if (this.Equals(f))
                    return 0;
                else
                    throw new Exception(String.Format("Duplicated Column Priority Index in report fields {0} and {1}", this.DataField, f.DataField));
            }
        }
        #endregion
        /// <summary>
        /// Raw field reference regardless of subclass. For example, DataField Amount gives
        /// =Fields!Amount.Value.
        /// </summary>
        internal String GetFieldValue
        {
            get
            {
                return "=Fields!" + DataField + ".Value";
            }
        }

        /// <summary>
        /// Both getter and setter create a CellStyle if none exists. Once that happens,
        /// RCReportFieldsBasic.Add no longer clones its default style for this field.
        /// </summary>
        public string TextAlign
        {
            get
            {
                if (CellStyle.NotAssigned())
                    CellStyle = new RCReportCellStyle();
                return CellStyle.TextAlign;
            }
            set
            {
                if (this.CellStyle.NotAssigned())
                    CellStyle = new RCReportCellStyle();
                CellStyle.TextAlign = value;
            }
        }
        /// <summary>
        /// Hierarchical fields indent by group level, for example group Detail with padding 1 gives
        /// =Level("Detail") * 1 &amp; "pt".
        /// </summary>
        public virtual string GetPaddingDisplayStyle(string DetailGroupingName)
        {
            if (IsHierarchicalStyle)
                return "=Level(\"" + DetailGroupingName + "\") * " + PaddingLeft + " & " + "\"pt\"";
            else
            {
                double padding = 0;
                // A numeric padding gets "pt" appended, for example 4 becomes 4pt. Anything
                // unparsable is returned unchanged. Parsing and concatenation both use the current
                // culture.
                if (Double.TryParse(PaddingLeft, out padding))
                    return padding + "pt";
                return PaddingLeft;
            }
        }


    }
}
