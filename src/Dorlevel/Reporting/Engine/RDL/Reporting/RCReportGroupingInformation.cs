using System;
using System.Collections.Generic;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Holds the table groups of a report; their order in the list is only by priority after
    /// SortTableGroupsByPriorLevel has run.
    /// </summary>
    public class RCReportGroupingInformation
    {
        public List<RCTableGroup> TableGroups { get; set; }
        public RCReportGroupingInformation()
        {
            TableGroups = new List<RCTableGroup>();        
        }

        public RCTableGroup AddNewTableGroup(int groupPriorIndex, int groupHeaderRowCount, int groupFooterRowCount)
        {
            RCTableGroup group = new RCTableGroup(groupPriorIndex, groupHeaderRowCount, groupFooterRowCount);
            TableGroups.Add(group);
            return group;
        }

        /// <summary>
        /// Sorts ascending by GroupPriorIndex, so lower indexes come first. Two distinct groups
        /// with the same index make CompareTo throw, so the sort fails.
        /// </summary>
        internal void SortTableGroupsByPriorLevel()
        {
            TableGroups.Sort(
                delegate(RCTableGroup t1, RCTableGroup t2)
                {
                    return t1.CompareTo(t2);
                }
           );
        }
    }


    /// <summary>
    /// Groups order by GroupPriorIndex alone; the index must be unique among the groups being
    /// sorted.
    /// </summary>
    public class RCTableGroup : IComparable<RCTableGroup>
    {
        private int fGroupHeaderRowCount;
        internal int GroupHeaderRowCount
        {
            get { return fGroupHeaderRowCount; }
        }

        private int fGroupFooterRowCount;
        internal int GroupFooterRowCount
        {
            get { return fGroupFooterRowCount; }
        }

        private int fGroupPriorIndex;

        internal int GroupPriorIndex
        {
            get { return fGroupPriorIndex; }
        }

        public FooterFieldDatas GroupHeaderDataList { get; set; }
        public FooterFieldDatas GroupFooterDataList { get; set; }

        /// <summary>
        /// DefaultValue only informs designers and serializers. The auto-property itself still
        /// starts as false.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool EnableToggling
        {
            get;
            set;
        }
        public bool RepeatHeaderOnNewPage { get; set; }
        public RCGrouping Grouping { get; set; }
        public RCSorting Sorting { get; set; }

        Dictionary<int, string> fGroupFooterRowVisibility = new Dictionary<int, string>();
        Dictionary<int, string> fGroupHeaderRowVisibility = new Dictionary<int, string>();

        /// <summary>
        /// Grouping and Sorting start with empty lists, so callers can add fields and sort keys
        /// without null checks.
        /// </summary>
        public RCTableGroup(int groupPriorIndex, int groupHeaderRowCount, int groupFooterRowCount)
        {
            fGroupFooterRowCount = groupFooterRowCount;
            fGroupHeaderRowCount = groupHeaderRowCount;
            fGroupPriorIndex = groupPriorIndex;
            Grouping = new RCGrouping();
            Grouping.GroupingFieldsList = new RCReportFieldsBasic();
            Sorting = new RCSorting();
            Sorting.SortingList = new List<RCSortBy>();
        }

        internal Dictionary<int, string> GroupFooterRowVisibility
        {
            get { return fGroupFooterRowVisibility; }
        }

        internal Dictionary<int, string> GroupHeaderRowVisibility
        {
            get { return fGroupHeaderRowVisibility; }
        }

        /// <summary>
        /// Sets GroupFooter Row Visibility respect to the hiddenExpression
        /// </summary>
        /// <param name="rowNo">Set GroupFooter Row Visibility respect to the hiddenExpression</param>
        /// <param name="hiddenExpression">Set GroupFooter Row Visibility respect to the hiddenExpression</param>
        public void SetGroupFooterRowVisibility(int rowNo, string hiddenExpression)
        {
            // Row numbers above the row count throw. Each row takes one expression, and a second
            // call for the same row throws.
            if (rowNo > fGroupFooterRowCount)
            {
                throw new Exception(string.Format("Row number must be less than GroupFooterRowCount!"));
            }

            if (fGroupFooterRowVisibility.ContainsKey(rowNo))
            {
                throw new Exception(string.Format("Visibility expression for  {0} already has been set", rowNo));
            }

            fGroupFooterRowVisibility[rowNo] = hiddenExpression;
        }

        /// <summary>
        /// Sets GroupHeader Row Visibility respect to the hiddenExpression
        /// </summary>
        /// <param name="rowNo">Set GroupHeader Row Visibility respect to the hiddenExpression</param>
        /// <param name="hiddenExpression">Set GroupHeader Row Visibility respect to the hiddenExpression</param>
        public void SetGroupHeaderRowVisibility(int rowNo, string hiddenExpression)
        {
            // Follows the same rules as the footer setter: row numbers above the count throw, and
            // a row cannot be set twice.
            if (rowNo > fGroupHeaderRowCount)
            {
                throw new Exception(string.Format("Row number must be less than GroupHeaderRowCount!"));
            }

            if (fGroupHeaderRowVisibility.ContainsKey(rowNo))
            {
                throw new Exception(string.Format("Visibility expression for  {0} already has been set", rowNo));
            }

            fGroupHeaderRowVisibility[rowNo] = hiddenExpression;
        }

        public int CompareTo(RCTableGroup other)
        {
            if (this.GroupPriorIndex < other.GroupPriorIndex)
            {
                return -1;
            }
            else if (this.GroupPriorIndex > other.GroupPriorIndex)
            {
                return 1;
            }
            // A sort can compare an element with itself. Since Equals is not overridden here, this
            // is reference equality, and that case returns 0.
            if (Equals(other))
            {
                return 0;
            }
            // Only a different group with the same priority index reaches this line.
            throw new Exception(
                string.Format("Duplicated Grouping Priority Index : {0}", other.GroupPriorIndex));            
        }
    }


    public class RCGrouping
    {
        [System.ComponentModel.DefaultValue(false)]
        public bool PageBreakAtEnd { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool PageBreakAtStart { get; set; }

        public RCReportFieldsBasic GroupingFieldsList { get; set; }
    }


    public class RCSorting
    {
        public List<RCSortBy> SortingList { get; set; }
    }

    public class RCSortBy
    {
        public RCRDLExpression Expression { get; set; }
        public RCSortDirection Direction { get; set; }
    }
}
