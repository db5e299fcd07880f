/*
 * Serves an employee's payroll pages: a period list and a payslip returned as a PDF. The payroll
 * integration is chosen by the configured mode, and the logged-on user decides whose data is read.
 * ViewPdf builds a registration record for the active product branch and asks the integration for
 * the payslip. A returned HTML string is rewritten and laid out as PDF, and returned PDF bytes
 * have their first page copied in. A separate path builds payslip HTML through a COM kernel whose
 * workplace objects live in static fields shared by every controller instance and request.
 */
namespace Dorlevel.HR.B2E.Controllers
{
    #region Using

    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Security;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.HR.B2E.Models;
    using Dorlevel.HR.Business.Employee;
    using Dorlevel.HR.Business.Integration.Payroll;
    using Dorlevel.HR.DataAccess;
    using Dorlevel.HR.DataAccess.B2E;
    using Dorlevel.HR.DTO;
    using Dorlevel.HR.DTO.Enums;
    using Dorlevel.HR.DTO.Integration;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Lib;
    using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
    using Dorlevel.HR.Lib.Helpers.Calculation;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Web.Configuration;
    using NikOpenX50;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Web;
    using System.Web.Mvc;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using iTextSharp.text.html.simpleparser;

    #endregion Using

    public class PayrollController : NHrController
    {
        #region Fields

        /// <summary>
        /// Caches one workplace object per (isletme, isyeri) pair for the whole process, so each
        /// pair is created only once.
        /// </summary>
        static Dictionary<KeyValuePair<string, string>, Isyeri> _dictionary;

        /// <summary>
        /// Lock object that GetCompany holds while it creates the kernel, the dictionary or a
        /// missing entry.
        /// </summary>
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// One shared kernel, created on first use, that builds every cached workplace object.
        /// </summary>
        static IKernel _kernel;

        #endregion Fields
        #region Public Methods

        [OutputCache(NoStore = true, Duration = 0, VaryByParam = "None")]
        public ActionResult Payroll()
        {
            Response.AppendHeader("Cache-Control", "no-cache, no-store, must-revalidate"); // HTTP 1.1.
            Response.AppendHeader("Pragma", "no-cache"); // HTTP 1.0.
            Response.AppendHeader("Expires", "0"); // Proxies.
            var model = new PayrollModel();
            // When the setting is off, no integration is called and the view gets an empty model
            // plus a model-level error.
            if (SettingsHelper.Instance.ShowEmployeePayrollOnB2E)
            {
                // The configured mode is looked up in PayrollMode.BusineeClasses to pick the
                // integration type. EmployeeId.Value throws if the logged-on user has no employee
                // id.
                var bi = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                model.PayrollPeriods = bi.GetPayrollPeriods(LogonDetail.Current.UserInfo.EmployeeId.Value);
            }
            else
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.B80_S531));
            }
            return View(model);
        }
        public Isyeri GetCompany(string isletme, string isyeri)
        {
            // For example, isletme "12" with isyeri "12RCNIK" is keyed as the pair ("12",
            // "12RCNIK").
            var createKey = new KeyValuePair<string, string>(isletme, isyeri);
            // The fast path reads the cache without the lock, and only when both statics already
            // exist.
            if (_dictionary != null && _kernel != null && _dictionary.ContainsKey(createKey)) return _dictionary[createKey];
            Monitor.Enter(SyncRoot);
            try
            {
                // If either static is missing, both are recreated, and any entries cached before
                // are dropped.
                if (_dictionary == null || _kernel == null)
                {
                    _kernel = new Kernel { DorlevelAppEnv = TIntDorlevelAppEnv.intnaeWEB };
                    _dictionary = new Dictionary<KeyValuePair<string, string>, Isyeri>();
                }
                // The company name is read under the lock on every slow-path call, before the key
                // is checked again.
                var companyName = BaseDAO.Get<GroupCompanyEntity>(isletme).Name;
                // Checking again under the lock means a second caller that waited on the lock
                // reuses the entry the first one added.
                if (!_dictionary.ContainsKey(createKey))
                {
                    var isyer = _kernel.yeniISYERI(companyName, isyeri, "PAYROLL_USER_PLACEHOLDER", "PAYROLL_PASSWORD_PLACEHOLDER", false);
                    _dictionary.Add(createKey, isyer);
                }
                return _dictionary[createKey];
            }
            finally
            {
                Monitor.Exit(SyncRoot);
            }
        }

        private int FindDizaynId(string company)
        {
            // A non-empty WebPayrollDesignCode setting overrides the per-company design id and
            // must convert to an integer.
            if (SettingsHelper.Instance.WebPayrollDesignCode != string.Empty)
                return Convert.ToInt32(SettingsHelper.Instance.WebPayrollDesignCode);
            return PayrollDAO.GetDesignId(company);
        }

        private string ToSecureString(string str)
        {
            const char chr1 = '\xff';
            return chr1 + " " + '\xff' + str;
        }

        private string GetPaySlipAsHtmlOutput(string isletme, string isyeri, string sicilNo, int yil, int ay, int ayici)
        {
            // "-1" after trimming stands for the logged-on user's own company.
            if (isletme.Trim() == "-1")
            {
                isletme = LogonDetail.Current.CompanyId.ToString();
            }

            // The second key part is the company id followed by "RCNIK", so the same company
            // always maps to the same cached workplace.
            var firma = isletme + "RCNIK";
            Isyeri isyer = GetCompany(isletme, firma);
            var prm = isyer.yeniBORDRO();
            var bordroZarf = prm.yeniBORDROZarf();
            try
            {
                // Both SicilNo fields get the same value, and so do both Sirket fields, so the
                // report names one employee and one workplace.
                bordroZarf.SicilNo1 = sicilNo;
                bordroZarf.SicilNo2 = sicilNo;

                bordroZarf.DizaynID = FindDizaynId(firma);

                bordroZarf.SimdikiYil = yil;
                bordroZarf.SimdikiAy = ay;
                bordroZarf.SimdikiAyIci = ayici;
                bordroZarf.Sirket1 = isyeri;
                bordroZarf.Sirket2 = isyeri;
                bordroZarf.ExecuteReport();
                return bordroZarf.HTMLOutput;
            }
            catch (Exception ex)
            {
                // A failure is returned as text in place of the HTML, holding the inputs and the
                // exception, so callers get it as ordinary output.
                return "HATA : Sicil/İşyeri : " + sicilNo + "/ " + isyeri + ", Yıl/Ay/Ayici : " + yil + "/" + ay + "/" +
                       ayici + ", Hata Mesajı : " + ex;
            }
            finally
            {
                // Only the per-call report objects are released. The workplace object stays in the
                // static cache for reuse.
                Marshal.ReleaseComObject(bordroZarf);
                Marshal.ReleaseComObject(prm);
            }
        }
        private string GetEntityId()
        {
            // Falls back to the configured default entity when no user is authenticated.
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                entityId = LogonDetail.Current.CompanyId;
            return entityId.ToString();
        }

        [OutputCache(NoStore = true, Duration = 0, VaryByParam = "None")]
        public ActionResult ViewPdf(string company, string code, int year, int month)
        {
            Response.AppendHeader("Cache-Control", "no-cache, no-store, must-revalidate"); // HTTP 1.1.
            Response.AppendHeader("Pragma", "no-cache"); // HTTP 1.0.
            Response.AppendHeader("Expires", "0"); // Proxies.

            // Both route values go through Encryption.GetAes(…, false) before use, and the results
            // become the registration number and the company.
            code = Encryption.GetAes(code, false);
            company = Encryption.GetAes(company, false);
            IRegistrationInfo registrationInfo = null;
            // If neither product flag is set, registrationInfo stays null and is still passed to
            // GetPaySlip.
            if (HRWebConfiguration.IsDorlevel)
            {
                registrationInfo = new DorlevelRegistrationInfoDTO
                {
                    Company = company,
                    RegistrationNumber = code,
                    Year = year,
                    Month = month,
                    EntityId = LogonDetail.Current.CompanyId
                };
            }
            else if (HRWebConfiguration.IsLogo)
            {
                var regInfo = new LogoRegistrationInfoDTO();
                regInfo.FirmId = LogonDetail.Current.CompanyId;
                var employeeId = LogonDetail.Current.UserInfo.EmployeeId;
                // Without an employee id the Logo record keeps only FirmId, with no registration
                // number or dates.
                if (employeeId.HasValue)
                {
                    using (var b = new EmployeeBusiness())
                    {
                        regInfo.RegistrationNumber = b.GetEmpById(employeeId.Value).EmployeeCode;
                    }
                    regInfo.BegDate = new DateTime(year, month, 1);
                    // Adding one month and going back one day gives the last day of the month. For
                    // month 4 that is day 1 to day 30 of April.
                    regInfo.EndDate = regInfo.BegDate.AddMonths(1).AddDays(-1);
                }
                registrationInfo = regInfo;
            }
            IPayrollIntegration _PayrollBO = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            {
                var myMemoryStream = _PayrollBO.GetPaySlip(registrationInfo);

                // FontImp is process-wide, so the custom font factory is installed once and then
                // left in place.
                if (!(FontFactory.FontImp is MyFontFactoryImpl))
                {
                    FontFactory.FontImp = new MyFontFactoryImpl();
                }

                // A4 portrait with only a 20-point left margin. The horizontal setting swaps in an
                // 842×595-point page with margins of 88 left and right and 10 top and bottom.
                var document = new Document(PageSize.A4, 20f, 0f, 0f, 0f);
                if (SettingsHelper.Instance.IsPayrollFormDisplayHorizontal)
                {
                    document = new Document(new RectangleReadOnly(842f, 595f), 88f, 88f, 10f, 10f);
                }

                Stream outputStream = new MemoryStream();
                var writer = PdfWriter.GetInstance(document, outputStream);
                // Stops document.Close from closing the MemoryStream, which is read back
                // afterwards.
                writer.CloseStream = false;
                writer.PdfVersion = '5';
                writer.SetPdfVersion(PdfWriter.PDF_VERSION_1_5);
                document.Open();

                if (myMemoryStream is string)
                {
                    var str = Convert.ToString(myMemoryStream);
                    var htmlString = new HtmlString(str).ToHtmlString();
                    if (!string.IsNullOrWhiteSpace(htmlString))
                    {
                        // Spaces become &nbsp; to keep the column layout. Every closing span is
                        // then dropped and one is put before each opening span, and the last step
                        // restores the space inside tags. For example, <span style="x">a b</span>
                        // becomes </span><span style="x">a&nbsp;b.
                        htmlString = htmlString.Replace(" ", "&nbsp;");
                        htmlString = htmlString.Replace("</span>", "");
                        htmlString = htmlString.Replace("<span", "</span><span");
                        htmlString = htmlString.Replace("XX-Small", "8px");
                        htmlString = htmlString.Replace("span&nbsp;", "span ");
                    }

                    var htmlWorker = new HTMLWorker(document);
                    htmlWorker.StartDocument();
                    var reader = new StringReader(htmlString);
                    var styles = new StyleSheet();
                    var elements = HTMLWorker.ParseToList(reader, styles);
                    foreach (IElement element in elements)
                    {
                        var paragraph = element as Paragraph;
                        if (paragraph != null)
                        {
                            // Sets line spacing to one times the font size, so parsed paragraphs
                            // stay compact.
                            paragraph.MultipliedLeading = 1f;
                        }
                        document.Add(element);
                    }
                    reader.Close();
                    reader.Dispose();
                    htmlWorker.EndDocument();
                }
                else if (myMemoryStream is byte[])
                {
                    var pdfBytes = (byte[])myMemoryStream;
                    var content = writer.DirectContent;
                    var pdfReader = new PdfReader(pdfBytes);
                    // Only the first page of the returned PDF is copied, drawn at the page origin.
                    var importedPage = writer.GetImportedPage(pdfReader, 1);
                    content.AddTemplate(importedPage, 0f, 0f);
                }

                document.Close();
                outputStream.Flush();
                outputStream.Seek(0, SeekOrigin.Begin);

                var buffer = new byte[outputStream.Length];
                // Reads up to the first 20 bytes in one call, then byte by byte until the buffer
                // the size of the whole stream is full.
                var index = outputStream.Read(buffer, 0, 20);
                while (index < outputStream.Length)
                {
                    buffer[index++] = Convert.ToByte(outputStream.ReadByte());
                }
                return File(buffer, "application/pdf");
            }
        }
        #endregion Public Methods
    }
}
