/*
 * Lists the suggestions a committee member may evaluate and stores that member's evaluation
 * (assignment) of each suggestion. GetSuggestions starts from the member's committee rows and
 * loads their committees and categories. It widens the caller's criteria with one category filter
 * per category, fetches one page of suggestions, and hands it to setPageOfEntity to pair each
 * suggestion with this member's assignment. Add and Edit save an assignment, first calling
 * UpdateSuggestionAsLeader, which copies the chosen situation onto the suggestion itself only for
 * a leader of that suggestion's committee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Business.Employee;
using Dorlevel.Framework.Core.DataAccess.Result;


namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionAssignmentBiz
    {
        /// <summary>
        /// Atanan kanal başvurusunu düzenlemek için gerekli olan metoddur.
        /// </summary>
        private static Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.HR.DTO.SuggestionComplaint.SuggestionAssignmentDTO> setPageOfEntity(List<Dorlevel.HR.Entity.SuggestionComplaint.SuggestionEntity> pageOf, int page, int pageSize, int memberEmpId)
        {
            List<Dorlevel.HR.DTO.SuggestionComplaint.SuggestionAssignmentDTO> list = new List<SuggestionAssignmentDTO>();

            // Each suggestion on the page yields exactly one DTO, so the result list has as many
            // rows as the page, whether or not the member has evaluated them yet.
            foreach (var entity in pageOf)
            {
                //Öneriyi doldurmak veya duruma göre güncellemek için kontroller var.
                SuggestionAssignmentEntity bodyentity = new SuggestionAssignmentEntity();

                IList<SuggestionAssignmentEntity> bodyList = BaseDAO.GetByExpression<Dorlevel.HR.Entity.SuggestionComplaint.SuggestionAssignmentEntity>(
                       (i => i.SuggestionCode == entity.Code && i.EmployeeCode == memberEmpId), 0);

                if (bodyList.Count > 0)
                {
                    // When several assignment rows match the same suggestion and member, only the
                    // first is shown.
                    bodyentity = bodyList.First();
                }
                else
                {
                    // This entity is never saved here; it only gives the view an empty assignment
                    // that already carries both keys, so a later Add can create the row.
                    bodyentity.EmployeeCode = memberEmpId;
                    bodyentity.SuggestionCode = entity.Code;
                }

                list.Add(SuggestionAssignmentMapper.EntityToDto(bodyentity));
            }

            var pageOfResult = new PageOf<SuggestionAssignmentDTO>()
            {
                Total = (pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };

            return pageOfResult;
        }

        public static PageOf<SuggestionAssignmentDTO> GetSuggestions(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, int memberEmpId)
        {
         
                //Komisyon üyesinin bilgileri getiriliyor.................
                IList<SuggestionCommitteeMemberEntity> memberList = BaseDAO.GetByExpression<SuggestionCommitteeMemberEntity>((i => i.Name == memberEmpId.ToString()), 0);
                //Komisyon üyesinin bilgileri getiriliyor.................

                //Komisyon üyesinin dahil olduğu komisyonların bilgileri getiriliyor..............
                IList<SuggestionCommitteeEntity> committeeList = new List<SuggestionCommitteeEntity>();

                foreach (SuggestionCommitteeMemberEntity item in memberList)
                {
                    // One committee is loaded per membership row of this employee.
                    committeeList.Add(BaseDAO.Get<SuggestionCommitteeEntity>(item.CommitteeCode));
                }

                //Komisyon üyesinin dahil olduğu komisyonların bilgileri getiriliyor..............

                IList<SuggestionCategoryEntity> catList = new List<SuggestionCategoryEntity>();
                IList<SuggestionCategoryEntity> cat;

                //Komisyonların kategorileri getiriliyor.........
                foreach (var committee in committeeList)
                {
                    cat = BaseDAO.GetByExpression<SuggestionCategoryEntity>((i => i.CommitteeCode == committee.Code), 0);

                    //Komisyon üyesinin dahil olduğu komisyonların kategorileri getiriliyor.................
                    catList = catList.Union(cat).ToList();
                    //Komisyon üyesinin dahil olduğu komisyonların kategorileri getiriliyor.................
                }

                //Kategoriler +'liyarak bütün filtreleri içeriyor...........
                foreach (SuggestionCategoryEntity item in catList)
                {
                    NCriteria s = new NCriteria("CategoryCode", item.Code, false);
                    // Each category filter is OR-ed onto the accumulated criteria, so with
                    // categories A and B the filter becomes (given criteria OR CategoryCode A) OR
                    // CategoryCode B; with no categories the given criteria are used unchanged.
                    nCriteria = nCriteria | s;
                }

                #region düzenlenecek öneriler

                //Bütün Öneriler getiriliyor.........
                List<SuggestionEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<SuggestionEntity>(nCriteria, page, pageSize, list);

                return setPageOfEntity(pageOf, page, pageSize, memberEmpId);
 
                #endregion
        }

        /// <summary>
        /// Öneriyi düzenlemek için
        /// </summary>
        public static void Add(Dorlevel.HR.DTO.SuggestionComplaint.SuggestionAssignmentDTO model)
        {
            // Only these four fields are copied, so the saved row is always a new assignment,
            // never an update of an existing one.
            SuggestionAssignmentEntity entity = new SuggestionAssignmentEntity()
            {
                Comment = model.Comment,
                EmployeeCode = model.EmployeeCode,
                SituationCode = model.SituationCode,
                SuggestionCode = model.SuggestionCode
            };

            //Eğer member leader ise öneriyi güncelle.
            UpdateSuggestionAsLeader(model);

            // The suggestion update runs before this save, so if any lookup in it throws, the
            // assignment is not stored.
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Walks from suggestion to category to committee, then looks for the employee among that
        /// committee's members.
        /// </summary>
        private static void UpdateSuggestionAsLeader(Dorlevel.HR.DTO.SuggestionComplaint.SuggestionAssignmentDTO model)
        {
            //Öneriyi getir
            SuggestionEntity entitySug = BaseDAO.Get<SuggestionEntity>(model.SuggestionCode);

            //Önerinin kanalını getir
            SuggestionCategoryEntity category = BaseDAO.Get<SuggestionCategoryEntity>(entitySug.CategoryCode);

            SuggestionCommitteeEntity committee = BaseDAO.Get<SuggestionCommitteeEntity>(category.CommitteeCode);

            //Kanal komisyon üyesini leader'lığını true veya false olmasına göre güncelle
            IList<SuggestionCommitteeMemberEntity> memberList = BaseDAO.GetByExpression<SuggestionCommitteeMemberEntity>((i => i.CommitteeCode == category.CommitteeCode && i.Name == model.EmployeeCode.ToString()), 0);

            // Only the first matching member row is checked; a non-member or a member who is not a
            // leader leaves the suggestion unchanged.
            if (memberList.Count > 0 && memberList.First().Leader)
            {
                // The suggestion keeps its situation as text, so the numeric code is converted.
                entitySug.SituationCode = model.SituationCode.ToString(); //Öneri clientı client type ile birebir uyumlu o yüzden direk editledik.

                BaseDAO.Update(entitySug);
            }
        }

        /// <summary>
        /// Öneriyi Düzenlemek için
        /// </summary>
        public static void Edit(Dorlevel.HR.DTO.SuggestionComplaint.SuggestionAssignmentDTO dto)
        {
            // The whole DTO is mapped, including its key, so the existing assignment row is
            // updated in place.
            SuggestionAssignmentEntity subEntity = SuggestionAssignmentMapper.DtoToEntity(dto);

            //Eğer member leader ise öneriyi güncelle.
            UpdateSuggestionAsLeader(dto);

            BaseDAO.Update(subEntity);
        }

        public static SuggestionAssignmentDTO GetDto(int? id)
        {
            SuggestionAssignmentEntity entity = BaseDAO.Get<SuggestionAssignmentEntity>(id);
            return SuggestionAssignmentMapper.EntityToDto(entity);
        }

        public static IList<SuggestionAssignmentDTO> GetMembersAssignments(int sugId)
        {
            // Returns every member's assignment for the suggestion; each mapping also loads the
            // suggestion, situation and employee.
            IList<SuggestionAssignmentEntity> entityList = BaseDAO.GetByExpression<SuggestionAssignmentEntity>((i => i.SuggestionCode == sugId), 0);

            IList<SuggestionAssignmentDTO> subDto = new List<SuggestionAssignmentDTO>();

            foreach (SuggestionAssignmentEntity bodyEntity in entityList)
            {
                subDto.Add(SuggestionAssignmentMapper.EntityToDto(bodyEntity));
            }

            return subDto;
        }

        /// <summary>
        /// Öneri değerlendirme panelini sadece Öneri komisyonundakiler açabilsin diye yapılmıştır.
        /// </summary>
        public static bool IsInCommittee(int empCode)
        {
            //Komisyon üyesinin bilgileri getiriliyor.................
            IList<SuggestionCommitteeMemberEntity> memberList = BaseDAO.GetByExpression<SuggestionCommitteeMemberEntity>((i => i.Name == empCode.ToString()), 0);

            // Any membership row counts, leader or not.
            if (memberList.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
