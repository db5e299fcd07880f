using System;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.Types;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Tablo veya sorgu üzerinde tanımlanmış raporun temsili olan nesne
    /// </summary>
    [Serializable]
    public class ReportMetadata:IModel
    {
        #region RdlSource
        /// <summary>
        /// Sorgu tanımlamalarının tipini belirler
        /// </summary>
        [NDisplayName(LangCommon.QueryType)]
        public virtual QueryType QueryType { get; set; }

        /// <summary>
        /// Eğer Tablo ya da Görünüm kullanılacaksa burada tutulur.
        /// </summary>
        public virtual ReportSource View { get; set; }

        /// <summary>
        /// Eğer Özel sorgu becerisi kullanılıyorsa burada tutulacaktır
        /// </summary>
        public virtual CodeText Sql { get; set; }
        #endregion

        #region Designer editable fields 
        /// <summary>
        /// Serialized with the metadata, unlike Columns below.
        /// </summary>
        public ReportColumn[] SelectedColumns { get; set; }
        #endregion

        /// <summary>
        /// XmlIgnore, so the full column list is not persisted. It has to be reloaded after
        /// deserialization, while SelectedColumns survives.
        /// </summary>
        [XmlIgnore]
        public ReportColumn[] Columns { get; set; }

        public ReportFilterPage[] FilterPages { get; set; }

        /// <summary>
        /// These three flags default to false, so every tab is shown unless a design sets them.
        /// </summary>
        public virtual bool DoNotShowFieldsTab { get; set; }
        public virtual  bool DoNotShowFiltersTab { get; set; }
        public virtual bool DoNotShowOrdersTab { get; set; }
    }

}
