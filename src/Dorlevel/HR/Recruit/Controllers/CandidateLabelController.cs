using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Label;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Recruit;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class CandidateLabelController : NHrController
    {
        
        /// <summary>
        /// Yeni vr içecek bir label açılması için ekrana dönecek aksiyon
        /// </summary>
        /// <returns></returns>
        public ActionResult NewLabel()
        {
            return View();
        }

        /// <summary>
        /// Yukarıda açılan sayfada kaydet butonunun çalışacağı aksiyon. Burada Label'ı insert edip cvId eşlemesini cvCandidateLabelTablosunda yapmaktayız.
        /// </summary>
        /// <returns></returns>
        public ActionResult AddNewLabel(int objectId, string labelDesc)
        {
            // If labelDesc is not Assigned, nothing is inserted, but the completion script is
            // still returned.
            if (labelDesc.Assigned())
            {
                LabelEntity newCvLabelEntity = new LabelEntity();
                newCvLabelEntity.LabelDesc = labelDesc;

                // The link entity is built with only the candidate id set. It is handed to
                // InsertLabel together with the new label.
                CvCandidateLabelEntity candidateLabel = new CvCandidateLabelEntity();
                candidateLabel.CandidateId = objectId;
                
                CandidateLabelDAO.InsertLabel(newCvLabelEntity,candidateLabel);

            }

            // "toc" is the same grid name used in _GetLabelsOfCandidate, so the callback refers to
            // that grid.
            return JavaScript("TransactionCompleted(\"toc\");");
        }

        /// <summary>
        /// Dışarıdan verilerek işaretlenen atandan veya diğer testlerden işaretlenen etiketleri silmek için kulallanacağız
        /// </summary>
        /// <param name="candidateId"></param>
        /// <param name="labelId"></param>
        /// <returns></returns>
        public ActionResult DeleteCvLabel(int candidateId, int labelId)
        {
            // Fetches the link for this candidate and label pair, then deletes it.
            CvCandidateLabelEntity cvCandidateLabel = CandidateLabelDAO.GetByID(candidateId, labelId);
            CandidateLabelDAO.DeleteCvLabel(cvCandidateLabel);

            AddSuccessNotification();

            return JavaScript("TransactionCompleted(\"toc\");");
        }

        /// <summary>
        /// Controllerların homepage'lerini listeleyen aksiyon.Burada fonksiyonumuz içerisinde ki başvuruların hepsin de gözükcek etiketleri listeleyeceğiz
        /// </summary>
        /// <returns></returns>
        public ActionResult ListCandidateLabels(int id)
        {
            ViewBag.CandidateId = id;

            CvCandidateLabelCompositeEntity labels = new CvCandidateLabelCompositeEntity();

            labels.CvCandidateLabelList = BaseDAO.GetByExpression<CvCandidateLabelEntity>(i => i.CandidateId == id);

            return View(labels);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLabelsOfCandidate(int id, GridCommand command)
        {

            // The candidate filter is added to the filters the grid sent, so only this candidate's
            // labels can be returned.
            command.FilterDescriptors.Add(new FilterDescriptor("CandidateId", FilterOperator.IsEqualTo, id));

            IList<SortDescriptor> sortDesc = null;


            // Labels are sorted by ascending CandidateId only when the grid sends no sort.
            if (CommonExtension.Assigned(command.SortDescriptors) && command.SortDescriptors.Count > 0)
            {
                sortDesc = command.SortDescriptors;
            }
            else
            {
                sortDesc = new List<SortDescriptor> {
					new SortDescriptor {Member ="CandidateId", SortDirection = ListSortDirection.Ascending}
				};
            }

            // Always reads page 1 with 100 rows, regardless of command.Page and command.PageSize,
            // so grid paging does not change which rows are fetched.
            var resultset = CommonDAO.GetEntitiesByFilterAlias<CvCandidateLabelEntity>(command.FilterDescriptors, 1, 100, sortDesc);


            return GridViewModel(new NGridData<CvCandidateLabelEntity>("toc", resultset));
        }

        public ActionResult GetCandidateLabels(string text)
        {
            var data = LabelDAO.GetCandidateLabelsByKeyword(text);

            // Returns the labels that match the keyword as a SelectList, with Code as the value
            // and Name as the text.
            return new JsonResult { Data = new SelectList(data, "Code", "Name") };
        }

        /// <summary>
        /// Bu fonksiyon objectId ve labelDesc'i alarak LabelId'yi bulma görevini yapacaktır
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="labelDesc"></param>
        /// <returns></returns>
        public int GetLabelId(int objectId, string labelDesc)
        {
            // Returns the LabelId of the first label on this candidate whose Label.Name equals
            // labelDesc (ordinal, case-sensitive string equality). Returns 0 when none match. Each
            // row's Label must be populated.
            IList<CvCandidateLabelEntity> cvCandidateLabels = BaseDAO.GetByExpression<CvCandidateLabelEntity>(i => i.CandidateId == objectId);

            foreach (var cvCandidateLabel in cvCandidateLabels)
            {
                if (cvCandidateLabel.Label.Name == labelDesc)
                    return cvCandidateLabel.LabelId;

            }

            return 0;
        }
    }
}
