using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Rdl Raporu üzerinde çalıştırılacak sorgu kaynağının temsilci sınıfıdır.
    /// </summary>
    [Serializable]
    public class ReportSource:CodeNameEntity, IAutocomplete
    {
        public virtual Int64 Id { get; set; }
        public override string Name
        {
            get;
            set;
        }

        public virtual string SourceDescription
        {
            get;
            set;
        }

        public virtual ReportSourceTypeEnum SourceType
        {
            get;
            set;
        }

        /// <summary>
        /// Name is overridden, so the cast reaches that override. Code and Name are the same value.
        /// XmlIgnore keeps the value from being written twice.
        /// </summary>
        [XmlIgnore]
        public override string Code
        {
            get
            {
                return ((NLookupEntity)this).Name;
            }
            set
            {
                ((NLookupEntity)this).Name = value;
            }
        }
        /// <summary>
        /// Forwards to SourceDescription. That property is what gets serialized, since this one is
        /// XmlIgnore.
        /// </summary>
        [XmlIgnore]
        public override string Description
        {
            get
            {
                return SourceDescription;
            }
            set
            {
                SourceDescription = value;
            }
        }

        [XmlIgnore]
        public override DisplayType DisplayType
        {
            get
            {
                return DisplayType.Info;
            }
        }
    }
    /// <summary>
    /// String-backed NEnumStringType for ReportSourceTypeEnum.
    /// </summary>
    public class NEnumReportSourceType : NEnumStringType<ReportSourceTypeEnum> {

    }
}
