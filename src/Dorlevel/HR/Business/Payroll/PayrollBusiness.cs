/*
 * Produces payslip PDFs. GetPayrollPayslip converts the company and code strings and builds
 * registration info for the active product, Dorlevel or Logo. It asks the payroll integration
 * chosen by the configured mode for the payslip, then turns the result into a PDF. A byte array is
 * read as a PDF and its pages are copied. A string is treated as HTML and laid out with
 * iTextSharp's HTMLWorker, and GetPdfBytesByText does the same for given text. Both methods first
 * install MyFontFactoryImpl as iTextSharp's process-wide font factory, so HTML text uses one fixed
 * Courier font.
 */
#region

using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.AppSsoCore;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Resource;
using System;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using Exception = System.Exception;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Groups;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Base;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Lib.Authorization.Entity;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Base;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.HR.DTO.Payroll;

#endregion

namespace Dorlevel.HR.Business.Payroll
{
    public class PayrollBusiness : Dorlevel.HR.Business.Base.HrBaseBusiness
    {
        /// <summary> Get Bordro (pdf) </summary>
        public byte[] GetPayrollPayslip(int employeeId, string company, string code, int year, int month,
            int? yearEnd = 0, int? monthEnd = 0, string pw = null)
        {
            // Both values pass through GetAes with false before use. The Dorlevel retry further
            // down reuses these converted values.
            code = HR.Lib.Encryption.GetAes(code, false);
            company = HR.Lib.Encryption.GetAes(company, false);

            IRegistrationInfo regInfo = null;
            // The Dorlevel info carries only the start year and month plus the logged-on company
            // id. The end period and the pw argument are not used here.
            if (ProductConf.IsDorlevel)
            {
                regInfo = CreateDorlevelRegistrationInfo(company, code, year, month,
                    (LogonDetail.Current).CompanyId);
            }
            else if (ProductConf.IsLogo)
            {
                // Logo info takes the firm id from the logon, the registration number from the
                // employee code and the password from the first PersonEntity for the employee.
                // First throws when that employee has no person record.
                var info = new LogoRegistrationInfoDTO();
                info.FirmId = (LogonDetail.Current).CompanyId;
                int? empId = employeeId;
                if (empId.HasValue)
                {
                    using(var bus = new HR.Business.Employee.EmployeeBusiness())
                    {
                        info.RegistrationNumber = bus.GetEmpById(empId.Value).EmployeeCode;
                    }
                    if (ProductConf.IsLogo)
                    {
                        info.Pasword = BaseDAO.GetByExpression<PersonEntity>(p => p.EmployeeId == empId.Value).First().RepPassword;
                        info.WinUserPasswordBP = pw;
                    }
                    info.EmployeeId = empId.Value;
                    info.BegDate = new DateTime(year, month, 1);
                    // EndDate is the last day of the end month, or of the start month when no end
                    // is given. For example, end month 3 gives the first of month 4 minus one day,
                    // which is the 31st of month 3.
                    info.EndDate = (yearEnd > 0 && monthEnd > 0)
                        ? new DateTime(yearEnd.Value, monthEnd.Value, 1).AddMonths(1).AddDays(-1)
                        : info.BegDate.AddMonths(1).AddDays(-1);
                }
                regInfo = info;
            }

            // The integration type is looked up in PayrollMode.BusineeClasses by the configured
            // mode and then instantiated by CalculationHelper.
            var iPayrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);

            object paySlip;
            try
            {
                paySlip = iPayrollIntegration.GetPaySlip(regInfo);
            }
            catch (Exception ex)
            {
                ex.LogExceptionToElmah();
                paySlip = LangPayroll.ImageIsNotInTheSpecifiedFormat.Translate();
            }

            // Only a null result triggers the retry, with the code passed through
            // TurkishConvertor.ConvertToTurkish; an exception has already replaced the result with
            // the message string.
            if (paySlip == null && ProductConf.IsDorlevel)
            {
                try
                {
                    regInfo = CreateDorlevelRegistrationInfo(company, TurkishConvertor.ConvertToTurkish(code), year, month,
                        (LogonDetail.Current).CompanyId);
                    paySlip = iPayrollIntegration.GetPaySlip(regInfo);
                }
                catch (Exception ex)
                {
                    ex.LogExceptionToElmah();
                    paySlip = LangPayroll.ImageIsNotInTheSpecifiedFormat.Translate();
                }
            }

            // The font factory is global to iTextSharp, so this check swaps it in only when some
            // other implementation is installed.
            if (!(FontFactory.FontImp is MyFontFactoryImpl))
            {
                FontFactory.FontImp = new MyFontFactoryImpl();
            }

            Document document;
            PdfReader reader = null;
            // A byte result is read as a PDF, and its first page size sets the document size.
            if (paySlip is byte[])
            {
                reader = new PdfReader((byte[])paySlip);
                document = new Document(reader.GetPageSize(1), 20, 0, 0, 0);
            }
            else
            {
                document = new Document(PageSize.A4, 20, 0, 0, 0);
            }
            // For Dorlevel, this overrides the size chosen above. The page becomes A4 with a left
            // margin of 20, or 842 by 595 points (A4 landscape) with margins of 88 and 10 when the
            // horizontal setting is on. Imported pages are placed at the origin on that page size
            // regardless of their own size.
            if (ProductConf.IsDorlevel)
            {
                document = new Document(PageSize.A4, 20, 0, 0, 0);
                if (SettingsHelper.Instance.IsPayrollFormDisplayHorizontal)
                {
                    document = new Document(new RectangleReadOnly(842, 595), 88f, 88f, 10f, 10f);
                }
            }


            Stream memoryStream = new MemoryStream();
            PdfWriter writer = PdfWriter.GetInstance(document, memoryStream);
            // Keeps document.Close from closing the memory stream, which must still be read
            // afterwards.
            writer.CloseStream = false;
            writer.PdfVersion = PdfWriter.PDF_VERSION_1_5;
            writer.SetPdfVersion(PdfWriter.PDF_VERSION_1_5);
            document.Open();

            if (paySlip is string)
            {
                var str = new HtmlString(Convert.ToString(paySlip));

                var htmlText = str.ToHtmlString();
                if (!string.IsNullOrWhiteSpace(htmlText))
                {
                    // Spaces become non-breaking so runs of spaces survive HTML parsing. Closing
                    // spans are removed and one is put before each opening span, so spans follow
                    // each other instead of nesting. The last replace repairs the tag names that
                    // the first replace broke. For example, "<span style='x'>A B</span>" ends as
                    // "</span><span style='x'>A&nbsp;B".
                    htmlText = htmlText.Replace(" ", "&nbsp;");
                    htmlText = htmlText.Replace("</span>", "");
                    htmlText = htmlText.Replace("<span", "</span><span");
                    htmlText = htmlText.Replace("XX-Small", "8px");
                    htmlText = htmlText.Replace("span&nbsp;", "span ");
                }

                HTMLWorker htmlWorker = new HTMLWorker(document);
                htmlWorker.StartDocument();
                StringReader sr = new StringReader(htmlText);

                StyleSheet styles = new StyleSheet();

                var htmlElements = HTMLWorker.ParseToList((TextReader)sr, styles);
                foreach (IElement element in htmlElements)
                {
                    var parag = element as Paragraph;
                    if (parag != null)
                    {
                        // Paragraphs get single line spacing. Other element types are added
                        // unchanged.
                        parag.MultipliedLeading = 1f;
                    }
                    document.Add(element);
                }

                sr.Close();
                sr.Dispose();
                htmlWorker.EndDocument();
            }
            else if (paySlip is byte[])
            {
                // Page 1 is stamped at the origin onto the page already opened. Each later source
                // page gets a new page first.
                var cb = writer.DirectContent;
                var page = writer.GetImportedPage(reader, 1);
                cb.AddTemplate(page, 0, 0);

                for (var pageCount = 2; pageCount <= reader.NumberOfPages; pageCount++)
                {
                    document.NewPage();
                    page = writer.GetImportedPage(reader, pageCount);
                    cb.AddTemplate(page, 0, 0);
                }
            }
            document.Close();
            memoryStream.Flush();

            // Reads up to 20 bytes in one call, then the rest one byte at a time. Because the loop
            // continues from the count actually read, it still fills the array correctly when the
            // first read returns fewer bytes.
            memoryStream.Seek(0, SeekOrigin.Begin);
            var data = new byte[memoryStream.Length];
            var read = memoryStream.Read(data, 0, 20);
            while (read < memoryStream.Length)
            {
                data[read++] = Convert.ToByte(memoryStream.ReadByte());
            }
            return data;
        }

        private IRegistrationInfo CreateDorlevelRegistrationInfo(string company, string code, int year, int month, int companyId)
        {
           return  new DTO.Integration.DorlevelRegistrationInfoDTO
            {
                Company = company,
                RegistrationNumber = code,
                Year = year,
                Month = month,
                EntityId = companyId
            };
        }

        public bool IsPayrollForLoggedUser(string code)
        {
            // UserInfo is cast to HRUserPEntity, so a user info of another type throws
            // InvalidCastException. The result is false when no person matches the logged user's
            // employee id.
            var person = BaseDAO.GetByExpression<PersonEntity>
                      (p => p.EmployeeId == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId).FirstOrDefault();

            return person != null && code == person.RegistrationNumber;
        }

        public byte[] GetPdfBytesByText(string text)
        {
            // Follows the same HTML-to-PDF steps as the string path of GetPayrollPayslip. The
            // horizontal layout applies only when the product is Dorlevel.
            if (!(FontFactory.FontImp is MyFontFactoryImpl))
            {
                FontFactory.FontImp = new MyFontFactoryImpl();
            }

            var document = new Document(PageSize.A4, 20, 0, 0, 0);
            if (ProductConf.IsDorlevel && SettingsHelper.Instance.IsPayrollFormDisplayHorizontal)
            {
                document = new Document(new RectangleReadOnly(842, 595), 88f, 88f, 10f, 10f);
            }

            Stream memoryStream = new MemoryStream();
            PdfWriter writer = PdfWriter.GetInstance(document, memoryStream);
            writer.CloseStream = false;
            writer.PdfVersion = PdfWriter.PDF_VERSION_1_5;
            writer.SetPdfVersion(PdfWriter.PDF_VERSION_1_5);
            document.Open();

            var str = new HtmlString(Convert.ToString(text));
            var htmlText = str.ToHtmlString();
            if (!string.IsNullOrWhiteSpace(htmlText))
            {
                htmlText = htmlText.Replace(" ", "&nbsp;");
                htmlText = htmlText.Replace("</span>", "");
                htmlText = htmlText.Replace("<span", "</span><span");
                htmlText = htmlText.Replace("XX-Small", "8px");
                htmlText = htmlText.Replace("span&nbsp;", "span ");
            }

            HTMLWorker htmlWorker = new HTMLWorker(document);
            htmlWorker.StartDocument();
            StringReader sr = new StringReader(htmlText);

            StyleSheet styles = new StyleSheet();

            var htmlElements = HTMLWorker.ParseToList((TextReader)sr, styles);
            foreach (IElement element in htmlElements)
            {
                var parag = element as Paragraph;
                if (parag != null)
                {
                    parag.MultipliedLeading = 1f;
                }
                document.Add(element);
            }

            sr.Close();
            sr.Dispose();
            htmlWorker.EndDocument();

            document.Close();
            memoryStream.Flush();

            memoryStream.Seek(0, SeekOrigin.Begin);
            var data = new byte[memoryStream.Length];
            var read = memoryStream.Read(data, 0, 20);
            while (read < memoryStream.Length)
            {
                data[read++] = Convert.ToByte(memoryStream.ReadByte());
            }

            return data;
        }
    }        


    public class MyFontFactoryImpl : FontFactoryImp
    {
        private readonly Font _defaultFont;

        public MyFontFactoryImpl()
        {
            var baseFont = BaseFont.CreateFont("C:\\WINDOWS\\Fonts\\cour.ttf", BaseFont.IDENTITY_H, false);
            _defaultFont = new Font(baseFont, 8);
        }

        /// <summary>
        /// Loads cour.ttf from the fixed Windows fonts path once per instance, with Identity-H
        /// encoding, no embedding and size 8. It returns that same Font for every request, so
        /// names, sizes, styles and colours asked for by the HTML are ignored.
        /// </summary>
        public override Font GetFont(string fontname, string encoding, bool embedded, float size, int style, Color color, bool cached)
        {
            return _defaultFont;
        }
    }
}
