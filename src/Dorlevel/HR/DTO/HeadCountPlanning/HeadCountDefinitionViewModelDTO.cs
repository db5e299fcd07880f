using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountDefinitionViewModelDTO
    {
        #region Properties

        public virtual bool HasMainRegion { get; set; }

        public virtual bool HasSubRegion { get; set; }
        public virtual bool HasSection { get; set; }

        public virtual bool HasDepartment { get; set; }

        public virtual bool HasUnit { get; set; }

        public virtual bool HasGrade { get; set; }

        /// <summary>
        /// Not computed from the flags. Callers keep it equal to the number of true Has* values, so
        /// MainRegion and Grade true gives 2.
        /// </summary>
        public virtual int TrueCount { get; set; }

        #endregion
        /// <summary>
        /// These explicit values match the defaults of bool and int.
        /// </summary>
        public HeadCountDefinitionViewModelDTO()
        {
            HasMainRegion = false;
            HasSubRegion = false;
            HasSection = false;
            HasDepartment = false;
            HasUnit = false;
            HasGrade = false;

            TrueCount = 0;
        }
    }
}
