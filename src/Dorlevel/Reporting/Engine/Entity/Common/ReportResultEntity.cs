using System;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.AJM.Contracts.DTO;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    [Serializable]
    public class ReportResultEntity : NEntity
    {
        /// <summary>
        /// Rapor Sonuçlarının id'si 
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// Çalışan Raporun id'si 
        /// </summary>
        public virtual string ReportId { get; set; }

        /// <summary>
        /// Raporu çalıştıran iş akış id'si
        /// </summary>
       public virtual int? TaskId { get; set; }

        /// <summary>
        /// Raporun çalıştığı tarih
        /// </summary>
        public virtual DateTime? Date { get; set; }

        /// <summary>
        /// Rapor sonucunun byte kısmı
        /// </summary>
        public virtual byte[] Content { get; set; }

        /// <summary>
        /// Rapor sonucunun extension kısmı
        /// </summary>
        public virtual string Extension { get; set; }

        /// <summary>
        /// Stored separately from Extension, so the two are not kept in step by this class.
        /// </summary>
        public virtual string FileName { get; set; }

       public virtual AjmTaskStoreDTO Task { get; set; }

        /// <summary>
        /// Values are fixed explicitly. Reordering the members leaves Success as 0 and Failed as 1.
        /// </summary>
        [Serializable]
        public enum ReportResultStatus:int
        {
           Success=0,
           Failed=1
        }

        /// <summary>
        /// Id as text. A result with Id 0 yields "0", not null.
        /// </summary>
        public  override string EID {
            get { return Id.ToString(); }
        }

        /// <summary>
        /// Rapor sonucunun rapor bilgileri
        /// </summary>
        public virtual RDLReport Report { get; set; }


    }
}
