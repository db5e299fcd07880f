using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.B2E;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Dorlevel.HR.Education.Models
{
    /// <summary>
    /// No constructor sets these lists or select lists, so each stays null until a caller assigns
    /// it.
    /// </summary>
    public class EducationRequestModel:IModel
    {
        public IList<B2EEducationRequestEntity> existingEducationRequestList { get; set; }
        public IList<B2EEducationRequestEntity> newEducationRequestList { get; set; }
        public string HrComment { get; set; }
        public SelectList existingList { get; set; }
        public SelectList newsList { get; set; }

    }
}
