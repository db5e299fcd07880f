/*
 * Handles the labels attached to a CV: creating and attaching new labels, detaching them, listing
 * them as a view or as grid data, and keyword lookups for label pickers. The insert and delete
 * actions answer with a script call to TransactionCompleted with "toc", the same key the grid data
 * is built with. Reads go straight to static DAO helpers rather than an injected service, and no
 * action keeps state between requests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Core;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Label;
using Dorlevel.HR.Entity.Recruit;
using Telerik.Web.Mvc;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeLabelController : NHrController
    {

        public ActionResult NewLabel()
        {
            return View();
        }

        public ActionResult AddNewLabel(int objectId, string labelDesc)
        {
            // When labelDesc fails Assigned() nothing is inserted, but the same completion script
            // is still returned.
            if (labelDesc.Assigned())
            {
                // The label and its link to the CV are passed to InsertLabel together; the link
                // carries only CvId here.
                var newLabelEntity = new LabelEntity {LabelDesc = labelDesc};
                var newCvLabelEntity = new CvLabelEntity {CvId = objectId};
                CvLabelDAO.InsertLabel(newLabelEntity, newCvLabelEntity);
            }

            return JavaScript("TransactionCompleted(\"toc\");");
        }

        public ActionResult DeleteCvLabel(int candidateId, int labelId)
        {
            // The link is looked up by the pair of CV id and label id, and that loaded entity is
            // what gets deleted.
            var labelEntityById = CvLabelDAO.GetByID(candidateId, labelId);
            CvLabelDAO.DeleteCvLabel(labelEntityById);
            AddSuccessNotification();
            return JavaScript("TransactionCompleted(\"toc\");");
        }

        public ActionResult ListCvLabels(int id)
        {
            ViewBag.CvId = id;
            var cvLabelListCompositeEntity = new CvLabelListCompositeEntity();
            // Loads every label link whose CvId equals id; ViewBag.CvId gives the view the CV id
            // as well.
            IList<CvLabelEntity> labelsOfcv = Dorlevel.Framework.Core.DataAccess.BaseDAO
                .GetByExpression<CvLabelEntity>(x => x.CvId == id, 0);
            cvLabelListCompositeEntity.CvLabelList = labelsOfcv;

            return View(cvLabelListCompositeEntity);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLabelsOfCv(int id, GridCommand command)
        {
            // The CvId filter is added to whatever filters the grid sent, so the grid only ever
            // shows this CV's labels.
            command.FilterDescriptors.Add(new FilterDescriptor("CvId", FilterOperator.IsEqualTo, id));
            IList<SortDescriptor> sortDesc = null;
            // A default sort on CvId ascending is used when the grid sends no sort descriptors, so
            // a sort list is always passed to the query.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDesc = command.SortDescriptors;
            }
            else
            {
                sortDesc = new List<SortDescriptor>
                               {
                                   new SortDescriptor
                                       {
                                           Member = "CvId",
                                           SortDirection =
                                               System.ComponentModel.ListSortDirection.Ascending
                                       }
                               };
            }

            var bindingList = CommonDAO.GetEntitiesByFilterAlias<CvLabelEntity>(
                command.FilterDescriptors, 1, 100, sortDesc);
            return GridViewModel(new NGridData<CvLabelEntity>("toc", bindingList));
        }

        public ActionResult GetCvLabels(string text)
        {
            var cvareaEntity = Dorlevel.HR.DataAccess.Label.LabelDAO.GetCvLabelsByKeyword(text);
            // Matches are exposed as a SelectList with Code as the value and Name as the text.
            return new JsonResult { Data = new SelectList(cvareaEntity, "Code", "Name") };
        }

        public ActionResult GetLabels(string text)
        {
            var cvareaEntity = Dorlevel.HR.DataAccess.Label.LabelDAO.GetCvLabelsByKeyword(text);
            // The page holds every match from the keyword search, with Total set to their count
            // and PageNumber 1, PageSize 10.
            return NJson(new PageOf<LabelEntity>()
            {
                PageOfResults = cvareaEntity.ToList(),
                PageNumber = 1,
                PageSize = 10,
                Total = cvareaEntity.Count
            });
        }

        public int GetLabelId(int objectId,string labelDesc)
        {
            IList<CvLabelEntity> labelsOfcv = Dorlevel.Framework.Core.DataAccess.BaseDAO
                .GetByExpression<CvLabelEntity>(x => x.CvId == objectId, 0);
            foreach (var cvLabelEntity in labelsOfcv)
            {
                // The label name is compared with labelDesc using ordinal, case-sensitive string
                // equality, and the first matching link's LabelId is returned.
                if(((NLookupEntity)cvLabelEntity.Label).Name==labelDesc)return cvLabelEntity.LabelId;
            }

            // Zero means no label on this CV has that name.
            return 0;
        }
    }
}
