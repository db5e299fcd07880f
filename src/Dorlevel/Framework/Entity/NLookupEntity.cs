/*
 * Defines lookup entities with a key, a name and a description over NEntity, in an integer-coded
 * form and a string-coded form. Each form routes its Pk, EID and, for the integer form, IntId and
 * Id through one Code property. Description is built on first read and then cached.
 */
namespace Dorlevel.Framework.Entity
{
    #region Using Directives
    #region .NET

using System;
using System.ComponentModel;

    #endregion .NET

    #region Domain

    #endregion Domain

    #endregion Using Directives

    [Serializable]
    public abstract class NLookupEntity : NEntity
    {
        /// <summary>
        /// Typed as object so callers can treat integer and string keys alike; each subclass
        /// converts to and from its own Code.
        /// </summary>
        public abstract object Pk { get; set; }

        public abstract string Name { get; set; }

        public abstract string Description { get; set; }

        public virtual bool ShowLookupCode
        {
            get { return true; }
        }

    }

    [Serializable]
    public class IdCodeNameEntity : NLookupEntity, IAutocomplete
    {
        private string _description;

        public override object Pk
        {
            get { return Code; }
            // Null and text that does not parse as Int32 are ignored: "42" sets Code to 42, while
            // "abc" leaves Code unchanged without error.
            set
            {
                if (value != null)
                {
                    int x;
                    if (Int32.TryParse(value.ToString(), out x))
                        this.Code = x;
                }
            }
        }

        [DisplayName("Kod")]
        public virtual int Code { get; set; }

        [DisplayName("İsim")]
        public override string Name { get; set; }

        public virtual int IntId
        {
            get { return Code; }
            set { Code = value; }
        }

        [DisplayName("Açıklama")]
        public override string Description
        {
            get
            {
                // The fallback is stored in the field, so after one read Description keeps that
                // name even if Name later changes, until Description is set again.
                if (String.IsNullOrEmpty(_description))
                    _description = Name;
                return _description;
            }
            set { _description = value; }
        }

        public virtual DisplayType DisplayType
        {
            get { return DisplayType.Name; }
        }

        #region Entity Pk

        public override string EID
        {
            get { return Code.ToString(); }
        }

        #endregion Entity Pk

        public virtual long Id
        {
            get { return Code; }
            // The long is parsed through its text, so a value beyond Int32 range, such as
            // 3000000000, fails TryParse and leaves Code as it was.
            set
            {
                int x;
                if (Int32.TryParse(value.ToString(), out x))
                    this.Code = x;
            }
        }
    }

    [Serializable]
    public class CodeNameEntity : NLookupEntity
    {
        private string _description;

        public override object Pk
        {
            get { return Code; }
            set
            {
                Code = value != null ? value.ToString() : null;
            }
        }

        [DisplayName("Kod")]
        [Dorlevel.Framework.Entity.Attributes.NInvalidChars()]
        public virtual string Code { get; set; }

        [DisplayName("İsim")]
        public override string Name { get; set; }

        public override string Description
        {
            get
            {
                // Code "TR" with Name "Turkey" gives "[TR] Turkey"; if either is missing the parts
                // are simply joined, so Name "Turkey" alone gives "Turkey". The result is cached
                // like the integer form's.
                if (String.IsNullOrEmpty(_description))
                    _description = !(String.IsNullOrEmpty(Code) || String.IsNullOrEmpty(Name)) ? "[" + Code + "] " + Name : Code + Name;
                return _description;
            }
            set { _description = value; }
        }

        public virtual DisplayType DisplayType
        {
            get { return DisplayType.Name; }
        }


        #region Entity Pk

        public override string EID
        {
            get { return Code; }
        }

        #endregion Entity Pk

        /// <summary>
        /// Property names of the code/name entities (criteria, projections); derived entities extend it with their own
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// These strings must match the property names above, so renaming a property means
            /// updating its constant.
            /// </summary>
            public const string Code = "Code";
            public const string Name = "Name";
        }
    }
}
