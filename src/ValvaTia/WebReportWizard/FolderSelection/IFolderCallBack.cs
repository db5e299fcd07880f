namespace ValvaTia.WebReportWizard.FolderSelection
{
    /// <summary>
    /// Klasör seçim ekranında bir klasör değiştirildiğinde/silindiğinde çağıran ekrana haber verir.
    /// </summary>
    public interface IFolderCallBack
    {
        void OnChangeCallback(WebReportFolderModel folder);

        void OnDeleteCallback(WebReportFolderModel folder);
    }
}
