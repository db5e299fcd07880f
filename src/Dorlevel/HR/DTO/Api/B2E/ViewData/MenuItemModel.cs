namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    /// <summary>
    /// Visible defaults to false, so the item stays hidden until it is set.
    /// </summary>
    public class MenuItemModel
    {
        public bool Visible { get; set; }
    }
}
