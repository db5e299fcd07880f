using Dorlevel.Framework.AJM.Contracts.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Persistence.Attributes;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    [Serializable]
    public class ReportResultWithoutContentEntity : NEntity
    {
        public virtual Int64 Id { get; set; }
        public virtual String ReportId { get; set; }
        public virtual Int32? TaskId { get; set; }
        public virtual DateTime? Date { get; set; }
        public virtual String Extension { get; set; }
        public virtual String FileName { get; set; }
        public virtual AjmTaskStoreDTO Task { get; set; }
        public virtual RDLReport Report { get; set; }

        [Serializable]
        public enum ReportResultStatus
        {
            Success,
            Failed
        }

        /// <summary>
        /// The key is Id as decimal text, so Id 30001 gives "30001".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
