using System.Collections.Generic;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities.ERP
{
    /// <summary>
    /// Logo Tiger kullanıcısı (L_CAPIUSER).
    /// </summary>
    public class TigerUser : IErpEntity
    {
        public int Id { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public int FirmNumber { get; set; }

        public List<TigerUserGroup> Groups { get; set; }
    }

    /// <summary>
    /// Logo Tiger kullanıcı grubu (L_CAPIUSER, SUPERFLG = 1 yönetici).
    /// </summary>
    public class TigerUserGroup : IEntity
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public int SuperFlag { get; set; }

        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Logo Tiger firması (L_CAPIFIRM).
    /// </summary>
    public class TigerFirm : IErpEntity
    {
        public int Id { get; set; }

        public int Number { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }
    }

    /// <summary>
    /// Dorlevel ERP kullanıcısı (DORLEVEL.dbo.SSOUSER).
    /// </summary>
    public class DorlevelUser : IErpEntity
    {
        public int Id { get; set; }

        public string Username { get; set; }

        public string FullName { get; set; }

        public string EmailAddress { get; set; }

        /// <summary>
        /// Kullanıcının yetkili olduğu şube kodları (TBLKULLANP).
        /// </summary>
        public int[] Branches { get; set; }
    }

    /// <summary>
    /// Dorlevel ERP şirketteki kullanıcı/grup (TBLKULLANP; ADMINMI = 'E' yönetici).
    /// </summary>
    public class DorlevelUserGroup : IEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public char IsAdmin { get; set; }

        public string CompanyName { get; set; }

        public int BranchCode { get; set; }

        public string BranchName { get; set; }

        public int GroupId { get; set; }

        public string GroupCode { get; set; }

        public string GroupName { get; set; }

        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Dorlevel ERP şirketi (DORLEVEL.dbo.SIRKETLER30).
    /// </summary>
    public class DorlevelFirm : IErpEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int CompanyYear { get; set; }
    }

    /// <summary>
    /// Redferner (DX) kullanıcı grubu.
    /// </summary>
    public class RedfernerUserGroup
    {
        public int GroupId { get; set; }

        public string GroupCode { get; set; }

        public string GroupName { get; set; }

        public bool IsActive { get; set; }
    }
}
