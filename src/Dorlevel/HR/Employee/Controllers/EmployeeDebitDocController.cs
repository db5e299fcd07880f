/*
 * Handles the documents attached to an employee debit, building on the generic HR document
 * controller, which consumes the two overrides. One action fills a grid with the debit's document
 * link rows. Another renders a delete confirmation. The posted delete removes the link row and its
 * document together in one transaction, then removes the document from an index and answers with a
 * client-side script callback.
 */
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
	public class EmployeeDebitDocController : Dorlevel.HR.Web.Mvc.HRDocumentController<EmployeeDebitDocEntity, DocumentEntity, DocumentGroupEntity>
	{
		protected override string GetControllerName()
		{
			return "../Employee/EmployeeDebitDoc";
		}

		/// <summary>
		/// matchId is ignored, so every match maps to the same table type.
		/// </summary>
		protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
		{
			return DocumentTableTypeEnum.EmployeeDebitDoc;
		}

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeDebitDocTransactions(int employeeDebitId, GridCommand command)
        {           
            // The Id column of these rows holds the debit's id, which is why the same value is
            // matched as matchId when deleting.
            command.FilterDescriptors.Add(new FilterDescriptor("Id", Telerik.Web.Mvc.FilterOperator.IsEqualTo, employeeDebitId));

            // Unlike the company-change grid, the page size comes from the client. With no client
            // sort, rows are ordered by Id ascending.
            PageOf<EmployeeDebitDocEntity> grid = CommonDAO.GetEntitiesByFilterAlias<EmployeeDebitDocEntity>(command.FilterDescriptors, command.Page, command.PageSize, command.SortDescriptors.Count > 0 ? command.SortDescriptors : new System.Collections.Generic.List<SortDescriptor> { new SortDescriptor { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Ascending } });

            return GridViewModel(new NGridData<EmployeeDebitDocEntity>("EmployeeDebitDocTransaction", grid));
        }

        public ActionResult ListDocuments(int employeeDebitId)
        {
            // The id is exposed as a string under two keys, ViewBag and ViewData, for the view to
            // read.
            ViewBag.EmployeeDebitId = employeeDebitId.ToString();
            ViewData["EmployeeDebitGridId"] = employeeDebitId.ToString();

            return View();
        }

		public virtual ActionResult Delete(int matchId, int documentId)
		{
			// An unsaved entity is built only to carry both keys into the confirmation view.
			var entity = new EmployeeDebitDocEntity { DocumentId = documentId, Id = matchId };

			return View(entity);
		}
		
        [System.Web.Mvc.HttpPost]
        public ActionResult Delete(int matchId, int documentId, System.Web.Mvc.FormCollection collection)
		{
            // Both keys must match. If nothing matches, no deletion happens, but success is still
            // reported below.
            System.Collections.Generic.IList<EmployeeDebitDocEntity> employeeDebitDocList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<EmployeeDebitDocEntity>(i => i.Id == matchId && i.DocumentId == documentId);
            if (employeeDebitDocList.Count > 0)
            {
                // Only the first matching link row is deleted.
                var employeeDebitDocEntity = employeeDebitDocList.First();
                var documentEntity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<DocumentEntity>(documentId);

                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    using (NPersister persister = new NPersister())
                    {
                        // The link row and the document are deleted in the same transaction, so
                        // they succeed or fail together.
                        persister.Delete(employeeDebitDocEntity);
                        persister.Delete(documentEntity);

                        persister.Commit();
                        transaction.Commit();
                    }
                }
                // This runs outside the transaction, only after the commit has not thrown, and it
                // is not rolled back if it fails.
                Delete_Document_To_INDEX(documentId);
            }

			AddSuccessNotification();

			// The script reuses the client callback named for inserts, passing the debit id.
			return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", matchId));
		}
	}
}
