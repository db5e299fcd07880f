using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// DTO to Retrieve by Id and/or Code and/or Name form db
    /// </summary>
    public class IdCodeNameParametersDTO : IHRExportingParametersObject
    {
        /// <summary>
        /// Id of the db entity to retrieve
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Code of the db entity to retrieve
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// Name of the db entity to retrieve
        /// </summary>
        public virtual string Name { get; set; }
    }
}
