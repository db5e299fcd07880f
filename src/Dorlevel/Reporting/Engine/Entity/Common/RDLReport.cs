using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Utils;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Stored report definition. Filters is an array here, while RDLReportInput holds filters as a
    /// List, so code mapping between the two must convert.
    /// </summary>
    public class RDLReport:NEntity, IHaveStamp, IRDLReport
    {
        public virtual Int64 Id { get; set; }

        [NStringLength(50)]
        public virtual string Name { get; set; }

        [NStringLength(200)]
        public virtual string Description { get; set; }

        public virtual RDLReportInput ReportInput { get; set; }

        public virtual Int64 DesignId { get; set; }
        public virtual Int64 ReportTypeId { get; set; }
        public virtual YesNoEnum DefaultVersion { get; set; }

        public virtual YesNoEnum SystemVersion { get; set; }

        public virtual IReportDesign Design { get; set; }
        public virtual PrintParameters Parameters { get; set; }
        public virtual List<SelectColumn> Columns { get; set; }
        public virtual List<ColumnOrder> Orders { get; set; }
        public virtual ColumnFilter[] Filters { get; set; }
        public virtual bool FilterByBranch { get; set; }


        #region IRDLReport Members

        public virtual ReportInputData GetReportInputData()
        {
            return null;
        }



        #endregion

        #region NEntity Members

        /// <summary>
        /// An unsaved report with Id 0 yields "0", whereas ReportDesign.EID yields null in that
        /// case.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }



        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy
        {
            get;
            set;
        }
        public virtual DateTime? InsertDate
        {
            get;
            set;
        }
        public virtual string UpdatedBy
        {
            get;
            set;
        }
        public virtual DateTime? UpdateDate
        {
            get;
            set;
        }
        public virtual bool NoAutoStamp
        {
            get;
            set;
        }

        #endregion
    }
}
