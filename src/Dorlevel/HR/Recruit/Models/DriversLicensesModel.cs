using System;
using System.Collections.Generic;
using System.Web;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Recruit.Models
{
    public class DriversLicensesModel : IModel
    {
        /// <summary>
        /// Initialize replaces all three lists with new empty ones, so any existing entries are
        /// dropped. Before it runs, each list property is null.
        /// </summary>
        public void Initialize()
        {
            companyLicenseList = new List<DriversLicenseTypeEntity>();
            checkedList = new List<bool>();
            givenDateList = new List<DateTime>();
        }

        public virtual IList<DriversLicenseTypeEntity> companyLicenseList { get; set; }
        public virtual IList<bool> checkedList { get; set; }
        public virtual IList<DateTime> givenDateList { get; set; }

    }
    
}
