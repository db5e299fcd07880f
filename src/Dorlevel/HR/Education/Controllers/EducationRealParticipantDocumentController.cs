/*
 * Serves the document attachments of an EducationRealParticipant record through
 * HRDocumentController, with the overrides giving the base class its controller path and document
 * table type. The list page gets the participant id as a string. Its grid then calls the paging
 * action, which limits the rows to that id. Removal needs a GET that renders a confirmation view
 * built from the two ids, followed by a POST. The POST deletes the link row and the document in
 * one transaction and then takes the document out of the index.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Query;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;

using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.NRL;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Mvc;
using System.Collections;
using System.Web.UI;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
	public class EducationRealParticipantDocumentController : HRDocumentController<EducationRealParticipantDocumentEntity, DocumentEntity, DocumentGroupEntity>
	{
		protected override string GetControllerName()
		{
			return "../Education/EducationRealParticipantDocument";
		}

		/// <summary>
		/// Whatever matchId is passed, the type returned is Education.
		/// </summary>
		protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
		{
			return DocumentTableTypeEnum.Education;
		}


		[GridAction(EnableCustomBinding = true)]
		public ActionResult _GetEducationRealParticipantDocumentsTransactions(int educationRealParticipantId, GridCommand command)
		{
			// The participant id is appended as an Id equality filter, so the grid's own filters
			// still apply on top of it.
			command.FilterDescriptors.Add(
				new FilterDescriptor
				{
					Value = educationRealParticipantId,
					Operator = FilterOperator.IsEqualTo,
					Member = "Id"
				}
			);
		

			// With no sort from the grid, a single Id ascending descriptor is used, so page and
			// page size still cut the rows in a fixed order.
			IList<SortDescriptor> sortDescriptors =
				(command.SortDescriptors.Count > 0)
					? (IList<SortDescriptor>)command.SortDescriptors
					: new List<SortDescriptor>()
										  {
											  new SortDescriptor()
                                                                  {
                                                                              Member = "Id",
                                                                              SortDirection = System.ComponentModel.ListSortDirection.Ascending
                                                                  }
										  };
			PageOf<EducationRealParticipantDocumentEntity> documents =
				CommonDAO.GetEntitiesByFilterAlias<EducationRealParticipantDocumentEntity>(
					command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

			return GridViewModel(new NGridData<CompanyDocumentEntity>("EducationRealParticipantDocumentTransaction", documents));
		}


		public ActionResult ListDocuments(int realEducationParticipantId)
		{
            // The same id, converted to a string, is exposed under two keys,
            // ViewBag.EducationRealParticipantId and ViewData EducationRealParticipantId2, for the
            // view to read.
            ViewBag.EducationRealParticipantId = realEducationParticipantId.ToString();
			ViewData["EducationRealParticipantId2"] = realEducationParticipantId.ToString();
			return View();
		}

        public virtual ActionResult Delete(int matchId, int documentId)
        {
            // The entity here is never saved; it only holds matchId and documentId for the
            // confirmation view.
            EducationRealParticipantDocumentEntity entity = new EducationRealParticipantDocumentEntity();
            entity.DocumentId = documentId;
            entity.Id = matchId;
            return View(entity);
        }

        [HttpPost]
        [HrActionAuthorize(402, 3, OperationType.Delete)]
        public ActionResult Delete(int matchId, int documentId, FormCollection collection)
        {
            // Both keys must match. If the list is empty, the delete and index steps are skipped,
            // yet the request is still reported as a success.
            IList<EducationRealParticipantDocumentEntity> matches = BaseDAO.GetByExpression<EducationRealParticipantDocumentEntity>(i => i.Id == matchId && i.DocumentId == documentId);
            if (matches.Count > 0)
            {
                EducationRealParticipantDocumentEntity match = matches.First();
                DocumentEntity document = BaseDAO.Get<DocumentEntity>(documentId);
                // Both deletes share one persister, whose commit runs before the transaction
                // commit. The index call comes only after the using blocks end.
                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    using (NPersister p = new NPersister())
                    {
                        p.Delete(match);
                        p.Delete(document);
                        p.Commit();
                        transaction.Commit();
                    }
                }

                // Indexden kaldiriliyor...
                Delete_Document_To_INDEX(documentId);
 
            }
            AddSuccessNotification();
            // Called whether or not a row was removed; the script hands matchId back to the page's
            // DocumentTransactionInsertCompleted function.
            return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", matchId));
        }

	}
}
