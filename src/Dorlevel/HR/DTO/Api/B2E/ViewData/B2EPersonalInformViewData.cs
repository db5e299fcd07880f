namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    /// <summary>
    /// Carries only the edit flag. It has no tabs and no menu item.
    /// </summary>
    public class B2EPersonalInformationViewData : B2EViewDataBase
    {
        public bool IsPersonelInfoEditable { get; set; }
    }
}
