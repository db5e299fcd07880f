using Dorlevel.Common.Templates;

namespace Dorlevel.OnlineApproval.Templates
{
    /// <summary>
    /// ApproveHtml.tt'nin üretilmiş parçası (şablon depoda yok): sonuç sayfası, ApproveHtml'in Summary, Description,
    /// DescriptionDetail, Image ve Model alanlarıyla.
    /// </summary>
    public partial class ApproveHtml
    {
        public override string TransformText()
        {
            this.Write("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\" />\r\n<title>Online Onay - ");
            this.Write(this.ToStringHelper.ToStringWithCulture(Summary));
            this.Write("</title>\r\n</head>\r\n<body style=\"font-family: Arial, Helvetica, sans-serif; text-align: center;\">\r\n<div style=\"margin: 40px auto; max-width: 600px;\">\r\n");
            if (Image != "")
            {
                this.Write("<img alt=\"\" src=\"data:image/png;base64,");
                this.Write(this.ToStringHelper.ToStringWithCulture(Image));
                this.Write("\" />\r\n");
            }
            this.Write("<h2>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Summary));
            this.Write("</h2>\r\n<p>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Description));
            this.Write("</p>\r\n");
            if (DescriptionDetail != "")
            {
                this.Write("<p style=\"color: #a94442;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(System.Security.SecurityElement.Escape(DescriptionDetail)));
                this.Write("</p>\r\n");
            }
            if (Model != null && Model.ACIKLAMA != null)
            {
                this.Write("<p>");
                this.Write(this.ToStringHelper.ToStringWithCulture(System.Security.SecurityElement.Escape(Model.ACIKLAMA)));
                this.Write("</p>\r\n");
            }
            this.Write("</div>\r\n</body>\r\n</html>\r\n");
            return this.GenerationEnvironment.ToString();
        }
    }

    /// <summary>
    /// ApproveHtml.tt'nin üretilmiş temel sınıfı: T4 çalışma zamanı yardımcıları (Write, ToStringHelper, ...).
    /// </summary>
    public abstract class ApproveHtmlBase : BaseTemplate
    {
    }
}
