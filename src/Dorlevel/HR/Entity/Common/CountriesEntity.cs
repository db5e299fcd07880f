using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Country keyed by an integer Code, whereas CitiesEntity uses a string Code.
    /// </summary>
    public class CountriesEntity : IdCodeNameEntity, IHaveStamp
    {
        #region Override Properties
        [HRDisplayName(LangHRCommon.Label_CountryNo)]
        public override Int32 Code { get; set; }

        [HRDisplayName(LangHRCommon.Label_Name)]
        [NStringLength(100)]
        public override String Name { get; set; }
        #endregion

        #region Properties
        [HRDisplayName(LangHRCommon.Label_CallingCode)]
        [NStringLength(20)]
        public virtual String PhonePrefixCode { get; set; }

        /// <summary>
        /// Read-only. A Code of 0 yields an empty string; for example, Code 12 with Name "Sample"
        /// gives "[12] Sample".
        /// </summary>
        public override String Description
        {
            get
            {
                return Code == 0 ? "" : string.Format("[{0}] {1}", Code, Name);
            }
        }
        #endregion

        #region IHaveStamp Members
        public virtual String InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }
        #endregion

        #region IIdentificationEntity Members
        /// <summary>
        /// Int32.ToString never returns null, so an unset Code gives the EID "0".
        /// </summary>
        public override String EID
        {
            get { return Code.ToString(); }
        }
        #endregion
    }
}
