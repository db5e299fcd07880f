using Dorlevel.OnlineApproval.Models;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Dorlevel.OnlineApproval.Templates
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public partial class ApproveHtml : ApproveHtmlBase
    {
        private string fSummary;
        private string fDescription;
        private string fDescriptionDetail;
        private string fImage;

        public AprroveHTMLPageType PageType { get; set; }

        public string Summary 
        {
            get { return GetSummaryFromType(); }
            set { fSummary = value; }
        }

        public string Description
        {
            get { return GetDescriptionFromType(); }
            set { fDescription = value; }
        }

        public string DescriptionDetail
        {
            get { return GetDescriptionDetail(); }
            set { fDescriptionDetail = value; }
        }

        public string Image
        {
            get { return GetImageFromType(); }
            set { fImage = value; }
        }

        public ApproveHtml()
        {
            LoadImagesList();
        }

        private string GetSummaryFromType()
        {
            if (fSummary != null && fSummary != "")
            {
                return fSummary;
            }
            else
            {
                switch (this.PageType)
                {
                    case AprroveHTMLPageType.ptApproved:
                        return "Onaylandı";
                    case AprroveHTMLPageType.ptRejected:
                        return "Reddedildi";
                    case AprroveHTMLPageType.ptError:
                        return "Gerçekleştirilemedi";
                    case AprroveHTMLPageType.ptComplated:
                        return "Gerçekleşmedi";
                    default:
                        return "";
                }
            }
        }

        private string GetDescriptionFromType()
        {
            if (fDescription != null && fDescription != "")
            {
                return fDescription;
            }
            else
            {
                switch (this.PageType)
                {
                    case AprroveHTMLPageType.ptApproved:
                        return "Onay işleminiz <strong>başarıyla</strong> tamamlanmıştır.";
                    case AprroveHTMLPageType.ptRejected:
                        return "Ret işleminiz <strong>başarıyla</strong> tamamlanmıştır.";
                    case AprroveHTMLPageType.ptError:
                        return "Onay süreci sırasında aşağıdaki <strong>hata</strong> ile karşılaşıldı.";
                    case AprroveHTMLPageType.ptComplated:
                        return "Onay süreci <strong>tamamlanmış</strong> kayıt için tekrar işlem yapamazsınız.";
                    default:
                        return "";
                }
            }
        }

        private string GetDescriptionDetail()
        {
            if (fDescriptionDetail != null && fDescriptionDetail != "")
            {
                return fDescriptionDetail;
            }
            else
            {
                return "";
            }
        }

        private string GetImageFromType()
        {
            if (fImage != null && fImage != "")
            {
                return fImage;
            }
            else
            {
                switch (this.PageType)
                {
                    case AprroveHTMLPageType.ptApproved:
                        return Images["Accept"];
                    case AprroveHTMLPageType.ptRejected:
                        return Images["Decline"];
                    case AprroveHTMLPageType.ptError:
                        return Images["Error"];
                    case AprroveHTMLPageType.ptComplated:
                        return Images["Warning"];
                    default:
                        return "";
                }
            }
        }

        private Dictionary<string, string> Images { get; set; }

        public ApprovalModel Model { get; set; }

        public void LoadImagesList()
        {
            Images = new Dictionary<string, string>();

            var all = WebImages.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true)
                                                 .Cast<System.Collections.DictionaryEntry>()
                                                 .Where(x => x.Value.GetType() == typeof(System.Drawing.Bitmap))
                                                 .Select(x => new { Name = x.Key.ToString(), Image = x.Value })
                                                 .ToList();
                        
            foreach (var img in all)
            {
                string base64 = null;
                System.Drawing.Bitmap b = (System.Drawing.Bitmap)img.Image;
                using (MemoryStream ms = new MemoryStream())
                {
                    b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    base64 = System.Convert.ToBase64String(ms.ToArray());
                    Images.Add(img.Name, base64);
                }
            }
        }
    }
}
