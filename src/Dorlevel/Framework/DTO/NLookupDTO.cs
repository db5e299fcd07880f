using System;
using System.ComponentModel;

namespace Dorlevel.Framework.DTO
{
    [Serializable]
    public abstract class NLookupDTO
    {
        public abstract string EID { get; }

        public abstract object Pk { get; set; }

        public abstract string Name { get; set; }

        public abstract string Description { get; set; }

        public virtual bool ShowLookupCode { get { return true; } }
    }

    [Serializable]
    public class CodeNameDTO : NLookupDTO
    {
        private string _description;


        #region Properties

        /// <summary>
        /// Only non-null values whose text parses as an int change Code; null or "A1" keeps the
        /// previous Code.
        /// </summary>
        public override object Pk { get { return Code; } set { int code; if (value != null && int.TryParse(value.ToString(), out code)) { Code = code; } } }

        [DisplayName("Kod")]
        public virtual int Code { get; set; }

        [DisplayName("İsim")]
        public override string Name { get; set; }

        [DisplayName("Açıklama")]
        public override string Description { get { if (string.IsNullOrEmpty(_description)) { _description = Name; } return _description; } set { _description = value; } }

        public virtual DisplayType DisplayType { get { return DisplayType.Name; } }

        public override string EID { get { return Code.ToString(); } }

        #endregion
    }

    [Serializable]
    public class IdCodeNameDTO : NLookupDTO
    {
        private string _description;

        #region Properties

        public virtual int Id { get; set; }

        /// <summary>
        /// Null is ignored; other values are stored as their ToString text. Pk reads Code, not Id.
        /// </summary>
        public override object Pk { get { return Code; } set { if (value != null) { Code = value.ToString(); } } }

        [DisplayName("Kod")]
        public virtual string Code { get; set; }

        [DisplayName("İsim")]
        public override string Name { get; set; }

        [DisplayName("Açıklama")]
        public override string Description { get { if (string.IsNullOrEmpty(_description)) { _description = Name; } return _description; } set { _description = value; } }

        public virtual DisplayType DisplayType { get { return DisplayType.Name; } }

        /// <summary>
        /// A null Code yields an empty EID rather than null.
        /// </summary>
        public override string EID { get { return string.IsNullOrEmpty(Code) ? string.Empty : Code.ToString(); } }

        #endregion
    }

    [Serializable]
    public class IdStrCodeNameEntity : Entity.NLookupEntity
    {
        #region Properties

        [DisplayName("Kod")]
        public virtual string Code { get; set; }

        [DisplayName("Açıklama")]
        public override string Description { get; set; }

        public virtual DisplayType DisplayType { get { return DisplayType.Code; } }

        public override string EID { get { return Id.ToString(); } }

        [DisplayName("İsim")]
        public override string Name { get; set; }

        /// <summary>
        /// Pk is stored on its own and is not tied to Id or Code, while EID comes from Id.
        /// </summary>
        public override object Pk { get; set; }

        public virtual int Id { get; set; }
        #endregion
    }

    public enum DisplayType
    {
        Code, Name, Description
    }
}
