using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Leave;
using Dorlevel.HR.Entity.Enums.Absence;

namespace Dorlevel.HR.Business.Interfaces.Api.Leave
{
    public interface IAbsenceDocumentBusiness
    {
        string AddAbsenceDocument(AbsenteeDocumentDTO documentDTO);
        List<AbsenteeDocumentDTO> GetAbsenceDocumentList(int absenceId);
        void Delete(int id);
        AbsenteeDocumentFormDTO GetAbsenceDocumentForm(int id, ReportContentTypeEnum contentType);
    }
}
