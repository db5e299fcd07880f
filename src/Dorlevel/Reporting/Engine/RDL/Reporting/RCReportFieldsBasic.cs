using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// A list of fields plus a Hashtable index keyed by DataField. Only the hiding Add and Clear
    /// keep the index in step; other List methods, or calls through a List&lt;RCReportField&gt;
    /// reference, bypass it.
    /// </summary>
    public class RCReportFieldsBasic: List<RCReportField>

    {
        private Hashtable fIndex = new Hashtable();
        private RCReportCellStyle fDefaultCellStyle;

        #region basic wrapper methods

        #region public utility methods
        public RCReportField FindField(string dataField)
        {
            return fIndex[dataField] as RCReportField;
        }
        public bool Exists(string dataField)
        {
            return fIndex.ContainsKey(dataField);
        }
        public int CountVisible()
        {
            return (from field in this
                    where !field.IsHidenColumn
                    select field).Count();
        }
        /// <summary>
        /// Returns the position counted among visible fields only, or -1 when the name is absent or
        /// hidden. For example, with hidden H, A, B, asking for B gives 1.
        /// </summary>
        public int FindIndex(string dataField)
        {
            int i =-1, j = -1;
            foreach (RCReportField field in this)
            {
                i += field.IsHidenColumn ? 0 : 1;
                if (field.DataField.Equals(dataField) && !field.IsHidenColumn)
                {
                    j = i;
                    break;
                }
            }
            return j;
        }
        #endregion
        public new void Add(RCReportField rfield)
        {
            base.Add(rfield);
            // With a duplicate DataField, both fields stay in the list but the index points to the
            // latest one.
            fIndex[rfield.DataField] = this[this.Count - 1];

            // A clone is made so per-field style edits do not change the shared default. Fields
            // whose constructor touched TextAlign already have a style and keep it.
            if (rfield.CellStyle.NotAssigned())
                rfield.CellStyle = fDefaultCellStyle.CreateClone();
        }

        #endregion basic wrapper methods
        public RCReportFieldsBasic(RCReportCellStyle defaultCellStyle)
        {
            fDefaultCellStyle = defaultCellStyle;
        }

        public RCReportFieldsBasic()
            : this(new RCReportCellStyle())
        { 
        }
        public RCReportField this[string dataField]
        {
            get
            {
                return FindField(dataField);
            }
        }

        #region UTILITY Methods
        /// <summary>
        /// Throws if two distinct fields share a priority index. The name index is unaffected by
        /// reordering.
        /// </summary>
        public void SortByColumnPriorityIndex()
        {
            Sort(delegate(RCReportField f1, RCReportField f2) { return f1.CompareByColPriorIndex(f2); });
        }
        #endregion

        public new void Clear()
        {
            base.Clear();
            fIndex.Clear();
        }
    }
}
