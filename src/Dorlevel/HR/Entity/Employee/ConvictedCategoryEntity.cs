using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Unlike CountriesEntity, Code and Name carry no display or length attributes.
    /// </summary>
    public class ConvictedCategoryEntity : IdCodeNameEntity, IHaveStamp
    {
        public override Int32 Code { get; set; }

        public override String Name { get; set; }

        /// <summary>
        /// A Code of 0 gives an empty string; Code 3 with Name "Sample" gives "[3] Sample".
        /// </summary>
        public override String Description
        {
            get
            {
                return Code == 0 ? "" : string.Format("[{0}] {1}", Code, Name);
            }
        }

        /// <summary>
        /// Never null; an unset Code gives "0".
        /// </summary>
        public override String EID
        {
            get { return Code.ToString(); }
        }

        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }

        #endregion
    }
}
