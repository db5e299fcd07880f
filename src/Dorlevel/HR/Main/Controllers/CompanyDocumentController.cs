/*
 * Lists, shares and deletes company documents. On each link record, Id holds either a company id
 * or -1. Because the grid shows rows for the caller's company together with -1 rows, a -1 row is
 * visible to every company. The grid filter, the share toggle and the delete guard all depend on
 * this convention. Actions resolve the company from the logged-on user and fall back to the
 * configured default entity for anonymous requests.
 */
namespace Dorlevel.HR.Main.Controllers
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;

    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Logging;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.Core.Security.Authorization;
    using Dorlevel.Framework.DTO.Security;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Transaction;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Resource.SourceTexts;
    using Dorlevel.Framework.SecurityManager;
    using Dorlevel.Framework.DTO.Object;
    using Dorlevel.Framework.Web.Security.Attributes;
    using Dorlevel.Framework.Web.Security.Authorization;
    using Dorlevel.Framework.Web.DAO;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Core.DataAccess.Result;

    using Dorlevel.HR.AJM;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.DTO;
    using Dorlevel.HR.Business;
    using Dorlevel.HR.Business.Common;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Common.Enums;
    using Dorlevel.HR.Entity.Enums.Common;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Web;
    using Dorlevel.HR.Web.Configuration;
    using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
    using Dorlevel.HR.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc;
    using Telerik.Web.Mvc;
    using Dorlevel.HR.DTO.Common;
    using Dorlevel.HR.Business.Payroll;
    using Dorlevel.HR.Entity.Enums.Payroll;
    using Dorlevel.HR.Entity.Enums;

    #endregion

    public class CompanyDocumentController : HRDocumentController<CompanyDocumentEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id uses the same digit concatenation: the Common security value followed by
            // 4, which is the same pair named in the NActionAuthorize attributes below. If Common
            // were 3, the menu id would be 34.
            this.MenuItemId = Convert.ToInt32(Convert.ToString((short)BaseSecurity.Common) + Convert.ToString(4));
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.CommonDocumentList); }
        }

        [NActionAuthorize((short)BaseSecurity.Common, 4, OperationType.List)]
        public ActionResult ListDocuments()
        {
            // Anonymous callers get the configured default entity, while authenticated callers get
            // their own company. The view receives the result through ViewBag.
            int EntityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                EntityId = LogonDetail.Current.CompanyId;
            }
            ViewBag.EntityId = EntityId;
            return View();
        }

        [NActionAuthorize((short)BaseSecurity.Common, 4, OperationType.List)]
        public ActionResult ListCompanyDocuments()
        {
            int EntityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                EntityId = LogonDetail.Current.CompanyId;
            }
            ViewBag.EntityId = EntityId;
            return View();
        }

        [GridAction(EnableCustomBinding = true), NActionAuthorize((short)BaseSecurity.Common, 4, OperationType.List)]
        public ActionResult _GetCompanyDocumentsTransactions(int entityId, GridCommand command)
        {
            // The entityId sent by the client is replaced with the company resolved on the server,
            // so the grid only ever queries the caller's company and the shared rows.
            entityId = LogonDetail.Current.IsAuthenticated ? LogonDetail.Current.CompanyId : HRWebConfiguration.DefaultEntityId;
            // This Or group keeps rows linked to this company or to -1. It is added next to the
            // grid's own filters and the type filter, so it narrows them further.
            CompositeFilterDescriptor filter = new CompositeFilterDescriptor();
            filter.LogicalOperator = FilterCompositionLogicalOperator.Or;
            filter.FilterDescriptors.Add(new FilterDescriptor("Id", FilterOperator.IsEqualTo, entityId));
            filter.FilterDescriptors.Add(new FilterDescriptor("Id", FilterOperator.IsEqualTo, -1));
            command.FilterDescriptors.Add(filter);
            // Only rows of the CompanyDocument type are listed.
            command.FilterDescriptors.Add(new FilterDescriptor("CompanyDocumentType", FilterOperator.IsEqualTo, (int)CompanyDocumentTypeEnum.CompanyDocument));

            IList<SortDescriptor> sortDescriptors = null;
            // The default sort is ascending Id, so -1 rows come before rows with a non-negative
            // company id.
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var list = CommonDAO.GetEntitiesByFilterAlias<CompanyDocumentEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<CompanyDocumentEntity>("CompanyDocumentTransaction", list));
        }

        [NActionAuthorize((short)BaseSecurity.Common, 4, OperationType.Update)]
        public virtual ActionResult SetForAllCompanies(int matchId, int documentId)
        {
            // The link is looked up by both its company id and its document id. If nothing
            // matches, nothing changes and the list page is shown again.
            IList<CompanyDocumentEntity> documenList = BaseDAO.GetByExpression<CompanyDocumentEntity>(i => i.Id == matchId && i.DocumentId == documentId);
            if (documenList.Count > 0)
            {
                CompanyDocumentEntity companyDocument = documenList.First();

                // Toggles sharing: a -1 row becomes owned by the logged-on company, and any other
                // row becomes -1. For example, matchId 12 becomes -1, and a second call with -1
                // turns it into the caller's company id.
                if (matchId == -1)
                {
                    companyDocument.Id = LogonDetail.Current.CompanyId;
                }
                else if (matchId != -1)
                {
                    companyDocument.Id = -1;
                }
                BaseDAO.Update(companyDocument);
            }

            return Redirect(Url.Action("ListDocuments", "../HRMain/CompanyDocument"));
        }

        [NActionAuthorize((short)BaseSecurity.Common, 4, OperationType.Delete)]
        public virtual ActionResult DeleteCompanyDocument(int matchId, int documentId)
        {
            // Builds an unsaved entity only to carry the two keys into the confirmation view.
            CompanyDocumentEntity entity = new CompanyDocumentEntity();
            entity.DocumentId = documentId;
            entity.Id = matchId;
            return View(entity);
        }

        [NActionAuthorize((short)BaseSecurity.Common, 4, OperationType.Delete)]
        [HttpPost]
        public ActionResult DeleteCompanyDocument(int matchId, int documentId, FormCollection collection)
        {
            IList<CompanyDocumentEntity> documentList = BaseDAO.GetByExpression<CompanyDocumentEntity>(i => i.Id == matchId && i.DocumentId == documentId);
            int ownCompanyId = LogonDetail.Current.IsAuthenticated ? LogonDetail.Current.CompanyId : HRWebConfiguration.DefaultEntityId;
            // Deletion only goes ahead for -1 rows or rows of the caller's own company. In every
            // other case nothing is removed, but the notification and completion script below are
            // still sent.
            if (documentList.Count > 0 && (matchId == -1 || matchId == ownCompanyId))
            {
                CompanyDocumentEntity companyDocument = documentList.First();
                // The document record itself is removed as well, not just its company link.
                DocumentEntity document = BaseDAO.Get<DocumentEntity>(documentId);

                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    using (NPersister persister = new NPersister())
                    {
                        // Both deletes run inside one NTransaction. The persister is committed
                        // first and the transaction second.
                        persister.Delete(companyDocument);
                        persister.Delete(document);

                        persister.Commit();
                        transaction.Commit();
                    }
                }

                // The index entry is removed only after the database commit has returned.
                Delete_Document_To_INDEX(documentId);
            }
            AddSuccessNotification();
            // The posted matchId is passed back to the page's completion script.
            return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", matchId));
        }

        /// <summary>
        /// Every document handled through this controller is typed as a Company document, whatever
        /// matchId is passed.
        /// </summary>
        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            return DocumentTableTypeEnum.Company;
        }

        /// <summary>
        /// The same route path is used by SetForAllCompanies when it redirects back to the list.
        /// </summary>
        protected override string GetControllerName()
        {
            return "../HRMain/CompanyDocument";
        }

    } 
}
