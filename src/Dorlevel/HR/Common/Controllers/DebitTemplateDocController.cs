using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Document controller for files attached to a debit template. A link row's Id holds the
    /// template id and its DocumentId holds the attached document.
    /// </summary>
    public class DebitTemplateDocController : HRDocumentController<DebitTemplateDocEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override string GetControllerName()
        {
            return "../HRCommon/DebitTemplateDoc";
        }
        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            // Every match id maps to the same document table type.
            return DocumentTableTypeEnum.DebitTemplateDocTransation;
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebitTemplateDocTransactions(int debitTemplateId, GridCommand command)
        {
            // Restricts the grid to links of one template, because the link's Id column carries
            // the template id.
            command.FilterDescriptors.Add(new FilterDescriptor("Id", Telerik.Web.Mvc.FilterOperator.IsEqualTo, debitTemplateId));
            IList<SortDescriptor> mySort;
            // If the grid sends no sort, rows are ordered by Id ascending so pages come back in a
            // fixed order.
            if (command.SortDescriptors.Count() == 0)
            {
                mySort = new List<SortDescriptor> { new SortDescriptor { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }
            else
            {
                mySort = command.SortDescriptors;
            }

            var result = CommonDAO.GetEntitiesByFilterAlias<DebitTemplateDocEntity>(command.FilterDescriptors, command.Page, command.PageSize, mySort);

            return GridViewModel(new NGridData<CompanyDocumentEntity>("DebitTemplateDocTransaction", result));
        }

        public ActionResult ListDocuments(int debitTemplateId)
        {
            ViewBag.DebitTemplateId = debitTemplateId.ToString();
            ViewData["DebitTemplateGridId"] = debitTemplateId.ToString();
            return View();
        }

        public virtual ActionResult Delete(int matchId, int documentId)
        {
            DebitTemplateDocEntity debitTemplateDoc = new DebitTemplateDocEntity { DocumentId = documentId, Id = matchId };
            return View(debitTemplateDoc);
        }

        [HttpPost]
        public ActionResult Delete(int matchId, int documentId, FormCollection collection)
        {
            // Both keys must match, so only the link between this template and this document is
            // selected.
            IList<DebitTemplateDocEntity> result = BaseDAO.GetByExpression<DebitTemplateDocEntity>((Expression<System.Func<DebitTemplateDocEntity, bool>>)(i => i.Id == matchId && i.DocumentId == documentId), 0);
            if (result.Count > 0)
            {
                DebitTemplateDocEntity debitTemplateDoc = result.First();
                DocumentEntity document = BaseDAO.Get<DocumentEntity>(documentId);
                // The link and the document are deleted and committed together, so neither
                // outlives the other.
                using (NTransaction ntr = NTransaction.BeginTransaction())
                {
                    using (NPersister np = new NPersister())
                    {
                        np.Delete(debitTemplateDoc);
                        np.Delete(document);
                        np.Commit();
                        ntr.Commit();
                    }
                }
                // Index removal runs only after both commits and outside the transaction.
                Delete_Document_To_INDEX(documentId);
            }
            // Success is reported even when no matching link was found.
            AddSuccessNotification();
            return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", matchId));
        }

    }
}
