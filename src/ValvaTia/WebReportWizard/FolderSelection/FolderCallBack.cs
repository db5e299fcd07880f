using ValvaTia.Shared.Models;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    /// <summary>
    /// Adapts two delegates to IFolderCallBack. Either delegate may be null, and then that
    /// notification is silently skipped.
    /// </summary>
    public class FolderCallBack : IFolderCallBack
    {
        public delegate void CallBackFunction(WebReportFolderModel folder);
        public CallBackFunction _callBackChange;
        public CallBackFunction _callBackDelete;
        public FolderCallBack(CallBackFunction callBackChange, CallBackFunction callBackDelete)
        {
            _callBackChange = callBackChange;
            _callBackDelete = callBackDelete;
        }
        public void OnChangeCallback(WebReportFolderModel folder)
        {
            _callBackChange?.Invoke(folder);
        }
        public void OnDeleteCallback(WebReportFolderModel folder)
        {
            _callBackDelete?.Invoke(folder);
        }
    }
}
