using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Shift definition. Start and end times are held twice: as strings of up to 10 characters and
    /// as nullable DateTime values.
    /// </summary>
    public class ShiftEntity : IdCodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Properties
        [HRDisplayName(LangEmployee.SHIFTENTITY_CODE)]
        public override int Code { get; set; }

        [NStringLength(250), NRequired]
        [HRDisplayName(LangEmployee.SHIFTENTITY_NAME)]
        public override string Name { get; set; }

        [NStringLength(10)]
        [HRDisplayName(LangEmployee.SHIFTENTITY_BEGINHOUR)]
        public virtual string BeginHour { get; set; }

        /// <summary>
        /// Uses the same display name key as BeginHour, so both show the same caption.
        /// </summary>
        [HRDisplayName(LangEmployee.SHIFTENTITY_BEGINHOUR)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Time)]
        public virtual DateTime? BeginHourDate { get; set; }

        [HRDisplayName(LangEmployee.SHIFTENTITY_ENDINGHOUR)]
        [NStringLength(10)]
        public virtual string EndHour { get; set; }

        /// <summary>
        /// Uses the same display name key as EndHour.
        /// </summary>
        [HRDisplayName(LangEmployee.SHIFTENTITY_ENDINGHOUR)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Time)]
        public virtual DateTime? EndHourDate { get; set; }

        #endregion



        #region Object Properties
        public override string Description
        {
            get
            {
                // Code 0 gives "". Code 3 with Name "Gece" gives "[3] Gece".
                return Code == 0 ? "" : string.Format("[{0}] {1}", Code, Name);
            }
        }
        #endregion
        #region IHaveEntityId Members
        public virtual Int32 EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion
        #region IHaveStamp Members
        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        /// <summary>
        /// EID is Code as text and does not depend on EntityId.
        /// </summary>
        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }
    }
}
