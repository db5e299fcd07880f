using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Saved report design. Code and EID are both derived from Id.
    /// </summary>
    public class ReportDesign : CodeNameEntity, IHaveBranchId, IHaveEntityId, IHaveStamp, IReportDesign
    {
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// Read-only here: the code always equals Id as text.
        /// </summary>
        public override string Code
        {
            get { return Id.ToString(); }
            
        }

        public override DisplayType DisplayType
        {
            get
            {
                return DisplayType.Primary;
            }
        }
        [NStringLength(50)]
        [NDisplayName(LangCommon.DesignName)]
        [NRequired]
        public override string Name { get; set; }

        /// <summary>
        /// Metadata Information
        /// </summary>
        [NRequired]
        public virtual ReportMetadata ReportMetadata { get; set; }

        /// <summary>
        /// Name is an override, so the cast still dispatches to it. Description is therefore an
        /// alias for Name, and setting it renames the design. Descriptive text goes in
        /// ReportDescription.
        /// </summary>
        public override string Description
        {
            get { return ((NLookupEntity)this).Name; }
            set { ((NLookupEntity)this).Name = value; }
        }
        [NDisplayName(LangCommon.Description)]
        [NStringLength(200)]
        public virtual string ReportDescription { get; set; }
        
        public virtual string Source { get; set; }
        public virtual ReportType ReportType { get; set; }
        public virtual int? ModuleNo { get; set; }
        public virtual int? ProgramNo { get; set; }
        public virtual bool? IsStandartReport { get; set; }
        public virtual bool? AllowEdit { get; set; }

        /// <summary>
        /// Null while unsaved (Id 0), so an unsaved design has no entity id.
        /// </summary>
        public override string EID
        {
            get { return Id == 0 ? null : Id.ToString(); }
        }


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

        #region IHaveEntityId Members

        public virtual int EntityId
        {
            get;
            set;
        }
        public virtual bool NoAutoEntityId
        {
            get;
            set;
        }
        #endregion


        #region IHaveBranchId Members
        public virtual int BranchId
        {
            get;
            set;
        }
        public virtual bool NoAutoBranchId
        {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// Input model carrying only the IReportDesign members, without stamp, branch or entity id
    /// data.
    /// </summary>
    public class ReportDesignInput : IReportDesign,IModel
    {
        #region IReportDesign Members

        public Int64 Id { get; set; }

        [NDisplayName(LangCommon.DesignName)]
        [NStringLength(50)]
        public string Name { get; set; }

        public ReportMetadata ReportMetadata { get; set; }

        [NDisplayName(LangCommon.Description)]
        [NStringLength(200)]
        public string ReportDescription { get; set; }
   
        
        public bool? IsStandartReport { get; set; }

        public bool? AllowEdit { get; set; }
       
        #endregion
    }
}
