using NetBridge;

namespace Dorlevel.Forerunner
{
    public class PrintDataCollector : IPrintingInputData
    {
        public string Raw = "";
        #region IPrintingInputData Members

        public string SelectedDesign { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintLogActive { get; set; }

        public void BeginPrint()
        {

        }

        public void AbortPrint()
        {

        }

        public void EndPrint()
        {

        }

        /// <summary>
        /// Chunks are appended in arrival order and nothing here clears Raw. A null Data appends
        /// nothing.
        /// </summary>
        public void FlushStream(string Data)
        {
            Raw += Data;
        }
        #endregion
    }
}
