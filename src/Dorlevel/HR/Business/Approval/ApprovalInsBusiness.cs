/*
 * Reads, pages and stores approval instances and their steps by handing entity and DTO types to
 * the generic helpers inherited from HrBaseBusiness. Master records use the default mapping, while
 * step records go through ApprovalInsStepsMapper. GetApprovalInsDetail joins a step with its
 * master record and then creates a business class picked by the process type to load the process
 * object. GetInProgressSteps uses that detail lookup for every row on its page, so each row costs
 * a step read, a master read and a process-object read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business.Approval
{
  public class ApprovalInsBusiness : HrBaseBusiness
  {
    #region BUSINESS

    /// <summary>
    /// Treats the process type and object id pair as a unique key. It returns null when nothing
    /// matches and the single record when one matches. It throws when more than one record matches;
    /// for example, two rows for type 2 and object 15 raise an exception that reports a count of 2.
    /// </summary>
    public ApprovalInsMasterDTO GetApprovalIns(int processTypeId, int processObjectId)
    {
        FilterDTO filterDTO = new FilterDTO() 
        { 
            Criteria = new NCriteria("ProcessTypeId", NCrType.EQ, processTypeId) & 
                            new NCriteria("ProcessObjectId", NCrType.EQ, processObjectId) 
        };

        List<ApprovalInsMasterDTO> dtoList = GetApprovalInsMasterList(filterDTO);

        if(dtoList.Count == 0)
            return null;
        else if (dtoList.Count == 1)
            return dtoList[0];
        else
            throw new Exception(string.Format("{0} id'li sürece ait {1} numaralı formunun {2} adet kaydı bulunmaktadır.", 
                processTypeId, processObjectId, dtoList.Count));
    }

    public List<ApprovalInsMasterDTO> GetApprovalInsMasterList(FilterDTO filterDTO)
    {
        var dtoList = Get<ApprovalInsMasterEntity, ApprovalInsMasterDTO>(filterDTO);
        return dtoList;
    }

    public List<ApprovalInsListDTO> GetApprovalInsList(FilterDTO filterDTO)
    {
        var dtoList = Get<ApprovalInsListEntity, ApprovalInsListDTO>(filterDTO);
        return dtoList;
    }

    #endregion

    #region STEPS

    public List<ApprovalInsStepsDTO> GetApprovalInsStepList(FilterDTO filterDTO)
    {
      // Steps are mapped through ApprovalInsStepsMapper here and in GetApprovalInsSteps and
      // GetApprovalInsStep, unlike the master reads, which use the default mapping.
      var dtoList = Get<ApprovalInsStepsEntity, ApprovalInsStepsDTO>(filterDTO, typeof(ApprovalInsStepsMapper));
      return dtoList;
    }

    #endregion

    #region BASE METHODS
    public PageOf<ApprovalInsMasterDTO> GetApprovalInstances(FilterDTO filterDTO)
    {
      return GetPageOf<ApprovalInsMasterEntity, ApprovalInsMasterDTO>(filterDTO);
    }

    public PageOf<ApprovalInsStepsDTO> GetApprovalInsSteps(FilterDTO filterDTO)
    {
        return GetPageOf<ApprovalInsStepsEntity, ApprovalInsStepsDTO>(filterDTO, typeof(ApprovalInsStepsMapper));
    }
    
    public PageOf<ApprovalInsMasterDTO> GetPageOfApprovalInstances(string keyword)
    {
      // Starts from an empty FilterDTO, so only the keyword narrows the page.
      return GetPageOfByKeyword<ApprovalInsMasterEntity, ApprovalInsMasterDTO>(new FilterDTO(), keyword);
    }
    public ApprovalInsMasterDTO GetApprovalIns(int id)
    {
      return GetById<ApprovalInsMasterEntity, ApprovalInsMasterDTO>(id);
    }
    public void DeleteApprovalIns(int id)
    {
      DeleteById<ApprovalInsMasterEntity>(id);
    }
    public void AddApprovalIns(ApprovalInsMasterDTO dto)
    {
        // The save runs inside a persister scope so that the saved entity can be evicted
        // afterwards. The entity's Id is copied back into the caller's DTO once the save is done.
        using (NPersister persister = new NPersister())
        {
            var entity = GenericMapper<ApprovalInsMasterEntity, ApprovalInsMasterDTO>.GetEntity(dto);
            BaseDAO.Save(entity);
            persister.Evict(entity);
            dto.Id = entity.Id;
        }
    }
    public void EditApprovalIns(ApprovalInsMasterDTO dto)
    {
      var entity = GenericMapper<ApprovalInsMasterEntity, ApprovalInsMasterDTO>.GetEntity(dto);
      BaseDAO.Update(entity);
    }
    public void AddApprovalInsStep(ApprovalInsStepsDTO dto)
    {
        using (NPersister persister = new NPersister())
        {
            // A step with an EmployeeId of zero or less is silently skipped: nothing is saved and
            // no error is raised.
            if (dto.EmployeeId > 0)
            {
                var entity = GenericMapper<ApprovalInsStepsEntity, ApprovalInsStepsDTO>.GetEntity(dto);
                BaseDAO.Save(entity);
                persister.Evict(entity);
            }

        }
    }
    public void EditApprovalInsStep(ApprovalInsStepsDTO dto)
    {
      // Unlike AddApprovalInsStep, this maps through ApprovalInsStepsMapper with withDetails set
      // to false and does not check EmployeeId.
      var entity = ApprovalInsStepsMapper.GetEntity(dto, withDetails: false);
      BaseDAO.Update(entity);
    }
    public ApprovalInsStepsDTO GetApprovalInsStep(int id)
    {
      return GetById<ApprovalInsStepsEntity, ApprovalInsStepsDTO>(id, typeof(ApprovalInsStepsMapper));
    }
    public ApprovalInsDetailDTO GetApprovalInsDetail(int appInstStepId)
    {
        ApprovalInsStepsDTO stepsDTO = GetApprovalInsStep(appInstStepId);
        // Looks up the master by its own id through the single-argument overload, not by the
        // process type and object pair.
        ApprovalInsMasterDTO masterDTO = GetApprovalIns(stepsDTO.AppInsMasterId);
        ApprovalInsDetailDTO detailDTO = new ApprovalInsDetailDTO()
        {
            Id = stepsDTO.Id,
            EmployeeId = stepsDTO.EmployeeId,
            StepStatus = stepsDTO.StepStatus,
            OrderNo = stepsDTO.OrderNo,
            AppInsMasterId = stepsDTO.AppInsMasterId,
            ApprovalTypeId = stepsDTO.ApprovalTypeId,
            ProcessObjectId = masterDTO.ProcessObjectId,
            ProcessTypeId = masterDTO.ProcessTypeId,
            StepCreationDate = stepsDTO.StepCreationDate,
            RoleId = stepsDTO.RoleId,
            SubstitueRoleId = stepsDTO.SubstitueRoleId,
            IsRemainderSet = stepsDTO.IsRemainderSet,
            RemainderDuration = stepsDTO.RemainderDuration,
            InformEmployee = stepsDTO.InformEmployee
        };
        // Enum.Parse accepts the numeric string, so a ProcessTypeId of 3 becomes the enum member
        // whose value is 3. That enum value then keys BusineeClasses to choose the class that
        // CalculationHelper creates as an IApprovalProcess.
        ApprovalProcessTypeEnum processType = (ApprovalProcessTypeEnum)Enum.Parse(typeof(ApprovalProcessTypeEnum), detailDTO.ProcessTypeId.ToString());
        IApprovalProcess bsn = (IApprovalProcess)Dorlevel.HR.Lib.Helpers.Calculation.CalculationHelper.
                                                GetInstance<IApprovalProcess>(
                                                    ApprovalProcessType.BusineeClasses[processType]);
        detailDTO.ProcessObject = bsn.GetProcessObject(detailDTO.ProcessObjectId);
      return detailDTO;
    }
    public void DeleteApprovalInsStep(int id)
    {
      DeleteById<ApprovalInsStepsEntity>(id);
    }
    #endregion

    public PageOf<ApprovalInsListDTO> GetInProgressSteps(FilterDTO filterDTO)
    {
        // The &= writes a new criteria into the caller's FilterDTO, so the added status filter
        // persists on that object after the call. Only steps whose StepStatus is InIstance are
        // paged.
        filterDTO.Criteria &= new NCriteria("StepStatus",NCrType.EQ, Convert.ToInt32(ApprovalStatusEnum.InIstance));
        PageOf<ApprovalInsListDTO> pageOfData = GetPageOf<ApprovalInsListEntity, ApprovalInsListDTO>(filterDTO);
        // Only the rows on the current page get their Information filled, each from its process
        // object's ProcessDescription.
        foreach(var item in pageOfData.PageOfResults)
        {
            ApprovalInsDetailDTO detail = GetApprovalInsDetail(item.AppInsStepId);
            item.Information = detail.ProcessObject.ProcessDescription;
        }
        return pageOfData;
    }
  }
}
