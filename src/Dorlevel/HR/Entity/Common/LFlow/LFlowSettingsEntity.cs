using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.LFlow
{
    /// <summary>
    /// Holds the credentials and service addresses named by the display names below. EID is the
    /// numeric Id as text.
    /// </summary>
    public class LFlowSettingsEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        [HRDisplayName(LangHRCommon.UserName)]
        public virtual string UserName { get; set; }

        /// <summary>
        /// The Password hint marks this field for the UI. The property itself holds a plain string.
        /// </summary>
        [HRDisplayName(LangHRCommon.Password)]
        [NUIHint("Password")]
        public virtual string Password { get; set; }

        /// <summary>
        /// The four address properties are independent. None is derived from another.
        /// </summary>
        [HRDisplayName(LangHRCommon.AmetyServiceAddress)]
        public virtual string FlowSrv { get; set; }

        [HRDisplayName(LangHRCommon.AmetyLoginServiceAddress)]
        public virtual string IdentityProviderSrv { get; set; }

        [HRDisplayName(LangHRCommon.AmetyTenantServiceAddress)]
        public virtual string SecurtiyInfoSrv { get; set; }

        [HRDisplayName(LangHRCommon.AmetyTokenParserAddress)]
        public virtual string TokenParserSrv { get; set; }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
