/*
 * Converts approval instance steps between entity and DTO. The generic mapper copies the shared
 * fields; the entity's InsertDate and InsertedBy are carried as the DTO's StepCreationDate and
 * StepCreator in both directions. GetDto also evicts the entity from the persister after copying
 * it.
 */
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.JSON;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;

namespace Dorlevel.HR.Business.Approval
{
    public class ApprovalInsStepsMapper
    {
        public static ApprovalInsStepsDTO GetDto(ApprovalInsStepsEntity entity, bool withDetails = false)
        {
            using (NPersister persister = new NPersister())
            {
                ApprovalInsStepsDTO dto = GenericMapper<ApprovalInsStepsEntity, ApprovalInsStepsDTO>.GetDto(entity);
                // A null InsertDate leaves StepCreationDate at its default.
                if (entity.InsertDate != null)
                    dto.StepCreationDate = entity.InsertDate.Value;

                dto.StepCreator = entity.InsertedBy;
                // The entity is evicted once its values have been copied into the DTO.
                persister.Evict(entity);
                return dto;
            }
        }

        public static ApprovalInsStepsEntity GetEntity(ApprovalInsStepsDTO dto, bool withDetails = false)
        {
            ApprovalInsStepsEntity entity = GenericMapper<ApprovalInsStepsEntity, ApprovalInsStepsDTO>.GetEntity(dto);
            entity.InsertDate = dto.StepCreationDate;
            entity.InsertedBy = dto.StepCreator;

            return entity;
        }

    }
}
