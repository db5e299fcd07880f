/*
 * Checks an approval definition step before it is saved. Every problem found is added to
 * ValidationMessages rather than stopping at the first, and the base validation runs afterwards.
 * The maximum waiting time is bounded by its unit. Order numbers are kept unique and gap-free
 * within one AppDefMasterId by querying the stored steps through ApprovalDefBusiness. The
 * substitute role, the reminder timing and the organisation position are also checked.
 */
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.General;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Approval
{
    public class ApprovalDefStepsValidator : HrBaseValidator<ApprovalDefStepsDTO>
    {
        public override void Validate(ApprovalDefStepsDTO dto)
        {
            using (ApprovalDefBusiness approvalDef = new ApprovalDefBusiness())
            {
                // The waiting-time checks form an else-if chain, so at most one of them reports. A
                // negative value is checked first, then over 23 for hours, then over 30 for days.
                if (dto.MaxDurationPeriod < 0)
                {
                    ValidationMessages.Add("Maksimum bekleme süresi sıfırdan küçük olamaz.");
                }
                else if (dto.MaxDurationType == MaxDurationTypeEnum.Hour && dto.MaxDurationPeriod > 23)
                {
                    ValidationMessages.Add("Maksimum bekleme süresi saat için 0-24 aralığında değer almalıdır.");
                }
                else if (dto.MaxDurationType == MaxDurationTypeEnum.Day && dto.MaxDurationPeriod > 30)
                {
                    ValidationMessages.Add("Maksimum bekleme süresi gün için 0-30 aralığında değer almalıdır.");
                }
                if (dto.OrderNo <= 0)
                {
                    ValidationMessages.Add("Sıra numarası değeri sıfır veya sıfırdan küçük olamaz.");
                }
                else
                {
                    // Finds another step in the same master with the same order number. The Id
                    // NotEqual term lets an existing step save again with its own unchanged
                    // number.
                    FilterDTO filter = new FilterDTO()
                    {
                        Criteria = new NCriteria("AppDefMasterId", NCrType.Equal, dto.AppDefMasterId, false)
                                 & new NCriteria("OrderNo", NCrType.Equal, dto.OrderNo, false)
                                 & new NCriteria("Id", NCrType.NotEqual, dto.Id, false)
                    };
                    List<ApprovalDefStepsDTO> result = approvalDef.GetApprovalDefStepList(filter);
                    if (result.Count > 0)
                    {
                        ValidationMessages.Add("İlgili sıra numarası için daha önce bir tanımlama yapılmıştr.");
                    }
                    else
                    {
                        // The steps are fetched again sorted by OrderNo descending, so result[0]
                        // is the step with the highest number in this master.
                        filter = new FilterDTO()
                        {
                            Criteria = new NCriteria("AppDefMasterId", NCrType.Equal, dto.AppDefMasterId, false)
                        ,
                            OrderList = new List<NOrder> { new NOrder("OrderNo", NOrderDir.Desc) }
                        };
                        result = approvalDef.GetApprovalDefStepList(filter);
                        if (result.Count > 0)
                        {
                            // A new step (Id <= 0) may only be appended. With steps 1, 2 and 3, a
                            // new step 5 is rejected and 4 is suggested.
                            if (dto.Id <= 0)
                            {
                                if (result[0].OrderNo + 1 < dto.OrderNo)
                                {
                                    ValidationMessages.Add(string.Format("Girebileceğiniz sıra numarası : {0}.", result[0].OrderNo + 1));
                                }
                            }
                            else if (result[0].Id == dto.Id && dto.OrderNo > result[0].OrderNo)
                            {
                                // When the edited step is currently the highest, it cannot move
                                // past its stored number. Stored 3 edited to 5 suggests 3. Steps
                                // that are not the highest get no upper bound here.
                                ValidationMessages.Add(string.Format("Girebileceğiniz sıra numarası : {0}.", result[0].OrderNo));
                            }
                        }
                        else if (dto.OrderNo != 1)
                        {
                            // When the master has no steps yet, only 1 is accepted as the order
                            // number.
                            ValidationMessages.Add(string.Format("Girebileceğiniz sıra numarası : {0}.", 1));
                        }
                    }
                }

                // This check applies only when the default action sends the request to a
                // substitute role.
                if (dto.DefaultAction == ApprovalDefaultActionEnum.SendToSubstitueRole && dto.SubstitueRoleId == dto.RoleId)
                {
                    ValidationMessages.Add(string.Format("Rol ve ikame rol bilgisi aynı olamaz."));
                }

                // The reminder is checked only when IsRemainderSet is true. It must be positive
                // and strictly below MaxDurationPeriod, compared as plain numbers. A maximum of 5
                // with a reminder of 5 is rejected, while 4 passes.
                if (dto.IsRemainderSet)
                {
                    if (dto.RemainderDuration < 0)
                    {
                        ValidationMessages.Add("Hatırlatıcı mail gönderim süresi sıfırdan küçük olamaz.");
                    }
                    else if (dto.RemainderDuration == 0)
                    {
                        ValidationMessages.Add("Hatırlatıcı mail gönderim süresi için sıfırdan farklı bir değer girmelisiniz.");
                    }
                    else if (dto.RemainderDuration >= dto.MaxDurationPeriod)
                    {
                        ValidationMessages.Add(string.Format("Hatırlatıcı mail gönderim süresi maksimum bekleme süresinden küçük olmalıdır. "));
                    }
                }
                if (dto.RoleId == ApprovalRoleEnum.OrgItem)
                {
                    // A step assigned to the OrgItem role needs a selected position whose Code is
                    // not blank.
                    if (dto.OrgItemDTO.Position == null || ( dto.OrgItemDTO.Position != null && string.IsNullOrWhiteSpace(dto.OrgItemDTO.Position.Code)))
                    {
                        ValidationMessages.Add(string.Format("Organizasyon bilgileri için pozisyon bilgisinin seçilmesi zorunludur."));
                    }
                }
            }

            // Runs after all the custom checks, once the ApprovalDefBusiness has been disposed, so
            // its messages are added after those above.
            base.Validate(dto);
        }

    }
}
