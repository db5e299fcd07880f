using Dorlevel.Framework.Core.DataAccess.Criteria;
using System;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Pairs an NCriteria with the full type name of the entity it is run against, plus optional
    /// selected fields.
    /// </summary>
    public class CriteriaObjectFilter
    {
        public NCriteria Criteria { get; set; }
        public String EntityFullName { get; set; }
        // özel seçilen alanlar, groupby vs...
        public String[] Fields { get; set; }
    }
}
