using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Visio File DTO
    /// </summary>
    public class VisioOrgSchemaFileDTO : HrExportingFileDTO
    {
        /// <summary>
        /// Visio Version
        /// </summary>
        public virtual int MajorVersionNumber { get; set; }
    }
}
