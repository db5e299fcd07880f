using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Dorlevel.Common.ASP
{
    public class cPageErrorHeader : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.Label lblHeaderErrorInfo;

        #region Message properties


        public HeaderMessageType MessageType
        {
            get
            {
                // Until a type is set, the header reports mtError. The value lives in ViewState,
                // so it survives postbacks.
                if (ViewState["msgtype"] == null)
                {
                    return HeaderMessageType.mtError;
                }
                else
                {
                    return (HeaderMessageType)ViewState["msgtype"];
                }
            }
            set
            {
                ViewState["msgtype"] = value;
            }
        }


        public string Message
        {
            get
            {
                // Returns the displayed text, which may be a substituted Oracle message rather
                // than the assigned value.
                if (lblHeaderErrorInfo != null)
                {
                    return lblHeaderErrorInfo.Text;
                }
                else
                {
                    return null;
                }
            }
            // Assigning Message always resets the type to mtError.
            set
            {
                SetErrorHeaderInfo(value);
            }
        }

        #endregion

        #region Methods

        public void SetErrorHeaderInfo(string errMsg)
        {
            SetErrorHeaderInfo(errMsg, HeaderMessageType.mtError);
        }

        public void SetErrorHeaderInfo(string errMsg, HeaderMessageType messageType)
        {
            if (lblHeaderErrorInfo != null)
            {
                // Known Oracle error codes get a fixed user-facing text instead of the raw
                // message; any other message is shown as given. A null errMsg throws here when the
                // label exists.
                if (errMsg.Contains("ORA-00604") || errMsg.Contains("ORA-01003"))
                {
                    lblHeaderErrorInfo.Text = "Sorgu çalıştırılırken hata alındı. Lütfen girdiğiniz verileri kontrol ediniz.";
                }
                else if (errMsg.Contains("ORA-6508") || errMsg.Contains("ORA-4068") || errMsg.Contains("ORA-4063"))
                {
                    lblHeaderErrorInfo.Text = "Geliştirme süreci devam ediyor ya da son versiyon uygulanmış olabilir. Lütfen sayfayı yenileyiniz, hata devam ediyorsa ilgili kişiye başvurunuz. ";
                }
                else if (errMsg.Contains("ORA-01722"))
                {
                    lblHeaderErrorInfo.Text = "Geçersiz sayı. Lütfen girdiğiniz değerleri kontrol ediniz. ";
                }
                else
                {
                    lblHeaderErrorInfo.Text = errMsg;
                }

            }
            //set header display type
            MessageType = messageType;
            // MessageType is stored before this block, so it is kept even when the label is null
            // and setting CssClass throws into the empty catch.
            try
            {
                switch (messageType)
                {
                    case HeaderMessageType.mtError:
                        lblHeaderErrorInfo.CssClass = "cssEHerror";
                        break;
                    case HeaderMessageType.mtOK:
                        lblHeaderErrorInfo.CssClass = "cssEHok";
                        break;
                    case HeaderMessageType.mtWarning:
                        lblHeaderErrorInfo.CssClass = "cssEHwarning";
                        break;
                    // Other values leave the label's previous CssClass in place.
                    default:
                        break;
                }
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Only the text is cleared; CssClass and MessageType keep their last values.
        /// </summary>
        public void ClearErrorHeaderInfo()
        {
            if (lblHeaderErrorInfo != null)
            {
                lblHeaderErrorInfo.Text = "" ;
            }
        }
        #endregion
        #region WebControls

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

        }
        #endregion
    }
}
