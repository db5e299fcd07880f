using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// City record keyed by a string Code. It holds both a raw CountryCode and a Country lookup
    /// object.
    /// </summary>
    public class CitiesEntity : CodeNameEntity, IHaveStamp
    {
        #region Override Properties
        [HRDisplayName(LangEmployee.label_CodeValue)]
        public override String Code { get; set; }
        #endregion

        #region Properties
        [NStringLength(5)]
        [HRDisplayName(LangHRCommon.Label_CallingCode)]
        public virtual String PhonePrefix { get; set; }

        [HRDisplayName(LangEmployee.Label_NameValue)]
        [NStringLength(50)]
        public override String Name { get; set; }

        /// <summary>
        /// Nothing in this class keeps CountryCode and Country in step, so set both when the
        /// country changes.
        /// </summary>
        [HRDisplayName(LangHRCommon.Label_CountryNo)]
        public virtual Int32? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.Label_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country { get; set; }
        #endregion

        #region IIdentificationEntity Members
        /// <summary>
        /// The identity is the Code itself, so a null Code gives a null EID.
        /// </summary>
        public override String EID
        {
            get { return Code; }
        }
        #endregion

        #region IHaveStamp Members
        public virtual String InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }
        #endregion
    }
}
