namespace Dorlevel.HR.Business.Absentee
{
    #region using

    using Base;
    using DataAccess.Repository;
    using DTO.Absentee;
    using DTO.General;
    using Entity.Absentee;
    using Framework.Core.DataAccess.Result;
    using Interfaces.Absence;
    using System;
    using System.Linq.Expressions;

    #endregion

    public class AbsenceTypeBusiness : GenericLanguageIdCrudBusiness<AbsenceTypeAllEntity, AbsenceTypeLanguageEntity, AbsenceTypeDTO>, IAbsenceTypeBusiness
    {
        #region constructor

        public AbsenceTypeBusiness(IMultiLanguageIdRepository<AbsenceTypeAllEntity, AbsenceTypeLanguageEntity> repository)
            : base(repository)
        {
            // Fixed module and program numbers for this business; every instance carries them from
            // construction onward.
            ModuleNo = 413;
            ProgramNo = 1;
        }

        #endregion

        #region GetPageOfAbsenceTypes

        public PageOf<AbsenceTypeDTO> GetPageOfAbsenceTypes(FilterDTO filter = null, string keyword = "")
        {
            Expression<Func<AbsenceTypeEntity, bool>> expression = null;
            // Only absence types whose ShowOnB2E, read as an int, equals 1 are paged; all others
            // are left out.
            expression = (c) => (int)c.ShowOnB2E == 1;

            return GetPageOfByFilter<AbsenceTypeEntity, AbsenceTypeDTO>(filter, keyword, null, expression);
        }

        #endregion
    }
}
