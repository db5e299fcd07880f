using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    #region Ödül-Disiplin

    /// <summary>
    /// Ödül disiplin zimmet gibi bilgilerde bulunan durum alanına ait enumlar
    /// </summary>
    public class NEnumPrizePunishmentStatus : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<PrizePunishmentStatusEnum>
    {
    } 

    #endregion

    #region Organizasyon Semasi

    /// <summary>
    /// Organizasyon semasi icin hiyerarsik seviyeyi tutan enum
    /// </summary>
    public class NEnumOrgChartLevel : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<OrgChartLevelEnum>
    {
    }

    #endregion Organizasyon Semasi

    #region Basvurular

    /// <summary>
    /// Kaydedilme sekli icin mevcut veya yeni
    /// </summary>
    public class NEnumExistOrNotExist : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<ExistOrNotExistEnum>
    {
    }

    #endregion Basvurular

    #region Ise Alim Mulakat Plani

    public class NEnumWorkingState : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<WorkingStateEnum>
    {
    }

    #endregion Ise Alim Mulakat Plani
}
