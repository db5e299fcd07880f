/*
 * Builds the license agreement PDF and returns it to the browser. ViewPdf asks the SSO service for
 * the stored agreement bytes; if there are any, each of their pages is copied into a new A4
 * document, otherwise a translated "no agreement" HTML message is parsed and written in a fixed
 * 8-point Courier font. The PDF is written into a memory stream that stays open after the document
 * closes, then copied into a byte array for the response.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;

using Dorlevel.Framework.Web.Mvc;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Web;

namespace Dorlevel.HR.Main.Controllers
{
    public class LicenseAgreementController : NHrController
    {
        // the served iTextSharp (the LGPL port) seals FontFactoryImp: the font is given to the parsed text's chunks
        public class MyFontFactoryImpl
        {
            private readonly Font _defaultFont;

            public MyFontFactoryImpl()
            {
                // Reads the font from a fixed Windows path with the Identity-H (Unicode) encoding
                // and does not embed it.
                BaseFont baseFont = BaseFont.CreateFont("C:\\WINDOWS\\Fonts\\cour.ttf", "Identity-H", false);
                _defaultFont = new Font(baseFont, 8);
            }

            /// <summary>
            /// Ignores every argument and returns the same 8-point font instance on each call.
            /// </summary>
            public Font GetFont(string fontname, string encoding, bool embedded,
                                         float size, int style, BaseColor color, bool cached)
            {
                return _defaultFont;
            }
        }

        public override string PageTitle { get { return NLanguageResource.Translate(LangHRCommon.LISANS_SOZLESMESI); } }

        public ActionResult LicenseAgreement()
        {
            return View();
        }

        /// <summary>
        /// Together with the three headers below, this keeps browsers and proxies from caching the
        /// generated PDF.
        /// </summary>
        [OutputCache(NoStore = true, Duration = 0, VaryByParam = "None")]
        public ActionResult ViewPdf()
        {

            Response.AppendHeader("Cache-Control", "no-cache, no-store, must-revalidate"); // HTTP 1.1
            Response.AppendHeader("Pragma", "no-cache"); // HTTP 1.0
            Response.AppendHeader("Expires", "0"); // Proxies


            MyFontFactoryImpl fontFactory = new MyFontFactoryImpl();
            var appLicAgreeResponse = SsoServiceManager.GetAppLicAgreement();
            // Left margin is 20 points and the other margins are 0.
            Document pdfDoc = new Document(PageSize.A4, 20, 0, 0, 0);

            MemoryStream ms = new MemoryStream();
            PdfWriter pdfWriter = PdfWriter.GetInstance(pdfDoc, ms);
            // Keeps pdfDoc.Close() from closing ms, which is read afterwards.
            pdfWriter.CloseStream = false;
            pdfWriter.PdfVersion = PdfWriter.VERSION_1_5;
            pdfWriter.SetPdfVersion(new PdfName("1.5"));

            // The document must be open before DirectContent is used or content is added.
            pdfDoc.Open();

            byte[] pdfArray = appLicAgreeResponse.AppLicAgreementDTO.LicAgreement;
            if (pdfArray != null)
            {
                PdfContentByte cb = pdfWriter.DirectContent;
                PdfReader exReader = new PdfReader(pdfArray);
                // The first imported page goes on the page Open created; each later page gets
                // NewPage first, so a 3-page source makes two NewPage calls and 3 output pages.
                PdfImportedPage page = pdfWriter.GetImportedPage(exReader, 1);
                cb.AddTemplate(page, 0, 0);
                for (int i = 2; i <= exReader.NumberOfPages; i++)
                {
                    pdfDoc.NewPage();
                    page = pdfWriter.GetImportedPage(exReader, i);
                    cb.AddTemplate(page, 0, 0);
                }
            }
            else
            {
                HtmlString htmlStr = new HtmlString(NLanguageResource.Translate(LangHRCommon.LISANS_SOZLESMESI_YOK));
                string souceHtml = htmlStr.ToHtmlString();


                //Font'lar işleniyor                
                if (!string.IsNullOrWhiteSpace(souceHtml))
                {
                    // Example: "<span style='font-size:XX-Small'>a b</span>" becomes "</span><span
                    // style='font-size:8px'>a&nbsp;b", so each span closes the previous one. The
                    // last step must run after the first to restore the attribute space.
                    souceHtml = souceHtml.Replace(" ", "&nbsp;");
                    souceHtml = souceHtml.Replace("</span>", "");
                    souceHtml = souceHtml.Replace("<span", "</span><span");
                    souceHtml = souceHtml.Replace("XX-Small", "8px");
                    souceHtml = souceHtml.Replace("span&nbsp;", "span ");
                }

                HtmlWorker htmlWorker = new HtmlWorker(pdfDoc);

                htmlWorker.StartDocument();
                StringReader strrdr = new StringReader(souceHtml);
                StyleSheet styles = new StyleSheet();

                var elements = HtmlWorker.ParseToList(strrdr, styles);

                // Each parsed element is cast to Paragraph; leading 1 makes line height equal to
                // font size.
                foreach (IElement paragraph in elements)
                {
                    ((Paragraph)paragraph).MultipliedLeading = 1f;
                    foreach (Chunk chunk in ((Paragraph)paragraph).Chunks)
                        chunk.Font = fontFactory.GetFont(null, null, false, 8, 0, null, false);
                    pdfDoc.Add(paragraph);
                }

                strrdr.Close();
                strrdr.Dispose();
            }

            pdfDoc.Close();

            ms.Flush();
            ms.Seek(0, SeekOrigin.Begin);
            byte[] bytes = new byte[ms.Length];
            // Reads up to 20 bytes in one call, then fills the rest of the array one byte at a
            // time until k reaches the stream length.
            int k = ms.Read(bytes, 0, 20);
            while (k < ms.Length)
            {
                bytes[k++] = Convert.ToByte(ms.ReadByte());
            }


            return File(bytes, "application/pdf");
        }
    }
}
