/*
 * Persisted custom report: a required name and metadata plus source, type and module/program
 * numbers. It implements the stamp and entity-id interfaces, whose flags let callers turn off
 * automatic filling of those values.
 */
using Dorlevel.Reporting.Engine.Entity.Common;
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Reporting
{
    public class HRCustomReport : NEntity, IHaveStamp, IHaveEntityId
    {
        public virtual long Id { get; set; }

        [NRequired]
        public virtual string Name { get; set; }

        /// <summary>
        /// Required; its column is presumably handled by the ReportMetadata string mapping,
        /// serialized to XML or binary text.
        /// </summary>
        [NRequired]
        public virtual ReportMetadata ReportMetadata { get; set; }

        public virtual string Description { get; set; }
        public virtual string Source { get; set; }
        public virtual ReportType ReportType { get; set; }
        public virtual int ModuleNo { get; set; }
        public virtual int ProgramNo { get; set; }

        /// <summary>
        /// Gets the ID as a string, or null if no ID is specified.
        /// </summary>
        public override string EID
        {
            get
            {
                // An Id of 0 is treated as not yet saved. For example, Id 15 gives "15" and Id 0
                // gives null.
                if (this.Id != 0) return this.Id.ToString();
                else return null;
            }
        }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region IHaveEntityId
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion
    }
}
