using Dorlevel.HR.Entity.Catalogs;

namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    /// <summary>
    /// Implemented by view data that exposes a settable MenuItemModel.
    /// </summary>
    public interface IHaveMenuItem
    {
        MenuItemModel MenuItem { get; set; }
    }
}
