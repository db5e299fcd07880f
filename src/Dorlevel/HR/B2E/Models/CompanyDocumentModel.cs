using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Şirket dokümanları, doküman gruplarına göre (HomeController.GetCompanyDocumentsGroupBy)
    /// </summary>
    public class CompanyDocumentModel : IModel
    {
        public CompanyDocumentModel()
        {
            groupDocs = new List<GroupDocModel>();
        }

        public IList<GroupDocModel> groupDocs { get; set; }
    }

    /// <summary>
    /// Bir doküman grubu ve dokümanları
    /// </summary>
    public class GroupDocModel : IModel
    {
        public GroupDocModel(string name)
        {
            this.name = name;
            docs = new List<CompanyDocumentEntity>();
        }

        public string name { get; set; }

        public IList<CompanyDocumentEntity> docs { get; set; }
    }
}
