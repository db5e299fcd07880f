namespace Dorlevel.Printing.Render
{
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;
    using Dorlevel.Framework.Utils.Extensions;
    using System.Drawing.Imaging;
    using System.Drawing;
    using System;
    using Dorlevel.HR.Entity.Design;
    using Dorlevel.HR.DataAccess.Common;
    using Dorlevel.HR.DTO.Printing;
    using Dorlevel.HR.Business.Absentee;
    using Dorlevel.HR.DTO.Absentee;
    using System.IO;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    /// <summary>
    /// Renders absentee vouchers from a stored design. Render returns the paged output as text, and
    /// RenderAsPdf packs the same pages into an A4 PDF.
    /// </summary>
    internal class AbsenteePrintingRender : IPrintingRenderer
    {
        public PrinterRenderDataDTO Render(PrintingRequestDTO model)
        {
            PrinterRenderDataDTO printingDataDTO = new PrinterRenderDataDTO();

            // DesignId.Value throws InvalidOperationException when DesignId is null, so callers
            // must always supply a design id.
            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            // If no design is found, the result is returned with no data and no voucher fields
            // set.
            if (designEntity.NotAssigned())
                return printingDataDTO;

            AbsenteePrintDTO asenteePrintDTO = null;
            try
            {
                Absentee absenteeBiz = new Absentee();
                // If VoucherId cannot be converted to an int, the conversion throws and the catch
                // below wraps the error.
                asenteePrintDTO = absenteeBiz.FetchAbsenteeForPrint(Convert.ToInt32(model.VoucherId));
            }
            catch (Exception exc)
            {
                // The message carries exc.ToString(), so the original type and stack trace end up
                // in the message text.
                throw new Exception(string.Format("İzin bilgileri alınırken hata oluştu. {0}", exc.ToString()));
            }


            PrintingVoucherReport designReport = new PrintingVoucherReport();
            designReport.LoadBase64Design(designEntity.XmlData);
            // Here the absentee object is added directly. RenderAsPdf instead adds it inside a
            // one-item list and also adds the employee.
            designReport.AddDataSource(asenteePrintDTO.Absentee); //Absentee


            try
            {
                designReport.GetPrintingType();
                printingDataDTO.PrinterType = "graph";
                // PrinterData is the page-separated base64 string from RenderGraphic. That is why
                // the content type set below is text/plain with UTF-8.
                printingDataDTO.PrinterData = RenderGraphic(designReport, model, GetDesignBgImageBase64(model.DesignId.Value));
            }
            catch (Exception exc)
            {
                // Any failure in type lookup or rendering surfaces only as this fixed message.
                throw new Exception("Dizayn render işleminde hata oluştu.");
            }


            // Voucher fields are set only after a successful render. The early return above leaves
            // them unset.
            printingDataDTO.VoucherId = model.VoucherId;
            printingDataDTO.VoucherType = model.VoucherType;
            printingDataDTO.DesignId = model.DesignId.Value;
            printingDataDTO.PrinterDataEncoding = Encoding.UTF8;
            printingDataDTO.PrinterDataContentType = "text/plain";
            return printingDataDTO;
        }

        /// <summary>
        /// Returns the design's background image as base64. When no image is stored it returns an
        /// empty string rather than null.
        /// </summary>
        private string GetDesignBgImageBase64(int designId)
        {
            byte[] bgImage = DesignDAO.GetBgImage(designId);
            string bgImageBase64 = "";
            if (bgImage.Assigned())
            {
                bgImageBase64 = System.Convert.ToBase64String(bgImage, 0, bgImage.Length);
            }

            return bgImageBase64;
        }

        public PdfRenderDataDTO RenderAsPdf(PrintingRequestDTO model)
        {
            // Identity fields are set before any lookup, so every return path carries them even
            // when PrinterData stays null.
            PdfRenderDataDTO pdfRenderData = new PdfRenderDataDTO();
            pdfRenderData.VoucherId = model.VoucherId;
            pdfRenderData.VoucherType = model.VoucherType;
            pdfRenderData.DesignId = model.DesignId.Value;

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return pdfRenderData;

            PrintingVoucherReport designReport = new PrintingVoucherReport();
            designReport.LoadBase64Design(designEntity.XmlData);

            AbsenteePrintDTO asenteePrintDTO = null;
            try
            {
                Absentee absenteeBiz = new Absentee();
                asenteePrintDTO = absenteeBiz.FetchAbsenteeForPrint(Convert.ToInt32(model.VoucherId));
            }
            catch (Exception exc)
            {


                // A failed lookup returns the identity-only result instead of throwing, unlike
                // Render.
                return pdfRenderData;
            }

            try
            {
                List<AbsenteeDTO> absenteeList = new List<AbsenteeDTO>();
                absenteeList.Add(asenteePrintDTO.Absentee); //Absentee
                designReport.AddDataSource(absenteeList);

                designReport.AddDataSource(asenteePrintDTO.Employee); // Employee

                string base64DesignInXML = RenderGraphic(designReport, model, GetDesignBgImageBase64(model.DesignId.Value));

                // Null or empty render output leaves PrinterData unset.
                if (!string.IsNullOrEmpty(base64DesignInXML))
                {
                    // The render output holds one base64 image per page, joined by "$$$xxx$$$".
                    // RemoveEmptyEntries drops empty pieces from leading, trailing or doubled
                    // separators, so "A$$$xxx$$$B$$$xxx$$$" yields two pages.
                    string[] pages = base64DesignInXML.Split(new string[] { "$$$xxx$$$" }, StringSplitOptions.RemoveEmptyEntries);


                    using (var output = new MemoryStream())
                    {
                        // A4 page with margins of 10 points left and right and 16 points top and
                        // bottom.
                        Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 16f, 16f);
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, output);
                        pdfDoc.Open();
                        foreach (var imageBase64 in pages)
                        {
                            // Each page must be valid base64. Otherwise FromBase64String throws
                            // FormatException, and the catch below returns without PrinterData.
                            var imageStream = new MemoryStream(Convert.FromBase64String(imageBase64));

                            var image = iTextSharp.text.Image.GetInstance(imageStream);
                            pdfDoc.Add(image);
                        }

                        // This is set before Close so that closing the document leaves the
                        // MemoryStream open. The using block disposes it.
                        writer.CloseStream = false;
                        // Closing the document writes the remaining PDF content to output. Reading
                        // output before this would give an incomplete file.
                        pdfDoc.Close();
                        output.Position = 0;

                        pdfRenderData.PrinterData = output.ToArray();
                    }
                }
            }
            catch (Exception exc)
            {
            }


            return pdfRenderData;
        }

        /// <summary>
        /// Passes user parameter values in dictionary order, or null when none are given. False as
        /// the second argument selects the graphic path.
        /// </summary>
        private string RenderGraphic(PrintingVoucherReport report, PrintingRequestDTO model, string base64BgImage)
        {
            string base64DesignInXML = string.Empty;
            base64DesignInXML = report.Render(model.UserParams.Assigned() ? model.UserParams.Values.ToArray() : null, false, 0, 0, base64BgImage);
            return base64DesignInXML;
        }

        /// <summary>
        /// Same call as RenderGraphic, but with true as the second argument and no background
        /// image.
        /// </summary>
        private string RenderDotMatrix(PrintingVoucherReport report, PrintingRequestDTO model)
        {
            return report.Render(model.UserParams.Assigned() ? model.UserParams.Values.ToArray() : null, true, 0, 0, "");
        }
    }
    /// <summary>
    /// Employee renderer. It follows the absentee flow, with the employee record as the data
    /// source.
    /// </summary>
    internal class EmployeePrintingRender : IPrintingRenderer
    {
        public PrinterRenderDataDTO Render(PrintingRequestDTO model)
        {
            PrinterRenderDataDTO printingDataDTO = new PrinterRenderDataDTO();

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return printingDataDTO;

            EmployeePrintDTO asenteePrintDTO = null;
            try
            {
                Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBiz = new Dorlevel.HR.Business.Employee.EmployeeBusiness();
                asenteePrintDTO = employeeBiz.FetchEmployeeForPrint(Convert.ToInt32(model.VoucherId));
            }
            catch (Exception exc)
            {


                // Unlike the absentee renderer, a failed lookup here returns the empty result
                // instead of throwing.
                return printingDataDTO;
            }


            PrintingVoucherReport designReport = new PrintingVoucherReport();
            designReport.LoadBase64Design(designEntity.XmlData);
            // Render binds the single employee object, while RenderAsPdf binds it as a one-item
            // list.
            designReport.AddDataSource(asenteePrintDTO.Employee); // Employee


            try
            {
                designReport.GetPrintingType();
                printingDataDTO.PrinterType = "graph";
                printingDataDTO.PrinterData = RenderGraphic(designReport, model, GetDesignBgImageBase64(model.DesignId.Value));
            }
            catch (Exception exc)
            {
                throw new Exception("Dizayn render işleminde hata oluştu.");
            }


            printingDataDTO.VoucherId = model.VoucherId;
            printingDataDTO.VoucherType = model.VoucherType;
            printingDataDTO.DesignId = model.DesignId.Value;
            printingDataDTO.PrinterDataEncoding = Encoding.UTF8;
            printingDataDTO.PrinterDataContentType = "text/plain";
            return printingDataDTO;
        }

        private string GetDesignBgImageBase64(int designId)
        {
            byte[] bgImage = DesignDAO.GetBgImage(designId);
            string bgImageBase64 = "";
            if (bgImage.Assigned())
            {
                bgImageBase64 = System.Convert.ToBase64String(bgImage, 0, bgImage.Length);
            }

            return bgImageBase64;
        }

        public PdfRenderDataDTO RenderAsPdf(PrintingRequestDTO model)
        {
            PdfRenderDataDTO pdfRenderData = new PdfRenderDataDTO();
            pdfRenderData.VoucherId = model.VoucherId;
            pdfRenderData.VoucherType = model.VoucherType;
            pdfRenderData.DesignId = model.DesignId.Value;

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return pdfRenderData;

            PrintingVoucherReport designReport = new PrintingVoucherReport();
            designReport.LoadBase64Design(designEntity.XmlData);

            EmployeePrintDTO asenteePrintDTO = null;
            try
            {
                Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBiz = new Dorlevel.HR.Business.Employee.EmployeeBusiness();
                asenteePrintDTO = employeeBiz.FetchEmployeeForPrint(Convert.ToInt32(model.VoucherId));
            }
            catch (Exception exc)
            {


                return pdfRenderData;
            }

            try
            {
                List<Dorlevel.HR.DTO.Employee.EmployeeDTO> empDTOList = new List<Dorlevel.HR.DTO.Employee.EmployeeDTO>();
                empDTOList.Add(asenteePrintDTO.Employee); //Employee
                designReport.AddDataSource(empDTOList);


                string base64DesignInXML = RenderGraphic(designReport, model, GetDesignBgImageBase64(model.DesignId.Value));

                if (!string.IsNullOrEmpty(base64DesignInXML))
                {
                    string[] pages = base64DesignInXML.Split(new string[] { "$$$xxx$$$" }, StringSplitOptions.RemoveEmptyEntries);


                    using (var output = new MemoryStream())
                    {
                        Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 16f, 16f);
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, output);
                        pdfDoc.Open();
                        foreach (var imageBase64 in pages)
                        {
                            var imageStream = new MemoryStream(Convert.FromBase64String(imageBase64));

                            var image = iTextSharp.text.Image.GetInstance(imageStream);
                            pdfDoc.Add(image);
                        }

                        writer.CloseStream = false;
                        pdfDoc.Close();
                        output.Position = 0;

                        pdfRenderData.PrinterData = output.ToArray();
                    }
                }
            }
            catch (Exception exc)
            {
            }


            return pdfRenderData;
        }

        private string RenderGraphic(PrintingVoucherReport report, PrintingRequestDTO model, string base64BgImage)
        {
            string base64DesignInXML = string.Empty;
            base64DesignInXML = report.Render(model.UserParams.Assigned() ? model.UserParams.Values.ToArray() : null, false, 0, 0, base64BgImage);
            return base64DesignInXML;
        }

        private string RenderDotMatrix(PrintingVoucherReport report, PrintingRequestDTO model)
        {
            return report.Render(model.UserParams.Assigned() ? model.UserParams.Values.ToArray() : null, true, 0, 0, "");
        }
    }
    /// <summary>
    /// Debit form renderer. PDF output uses the item list, the form and both employees as data
    /// sources.
    /// </summary>
    internal class DebitPrintingRender : IPrintingRenderer
    {
        public PrinterRenderDataDTO Render(PrintingRequestDTO model)
        {
            PrinterRenderDataDTO printingDataDTO = new PrinterRenderDataDTO();

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return printingDataDTO;
            return printingDataDTO;
        }

        public PdfRenderDataDTO RenderAsPdf(PrintingRequestDTO model)
        {
            PdfRenderDataDTO pdfRenderData = new PdfRenderDataDTO();
            pdfRenderData.VoucherId = model.VoucherId;
            pdfRenderData.VoucherType = model.VoucherType;
            pdfRenderData.DesignId = model.DesignId.Value;

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return pdfRenderData;

            PrintingVoucherReport designReport = new PrintingVoucherReport();
            designReport.LoadBase64Design(designEntity.XmlData);

            DebitFormPrintDTO debitFormPrintDTO = null;
            try
            {
                Dorlevel.HR.Business.Debit.DebitForm debitFormBiz = new Dorlevel.HR.Business.Debit.DebitForm();
                debitFormPrintDTO = debitFormBiz.FetchDebitForPrint(Convert.ToInt32(model.VoucherId));
                // Items and employees are copied from the fetched form into top-level fields for
                // binding. A failure here, including in the casts, returns the identity-only
                // result.
                debitFormPrintDTO.DebitFormItemList = debitFormPrintDTO.DebitForm.formItems;
                debitFormPrintDTO.DelivererEmployee = (DebitDelivererPrintingEmployeeDTO)debitFormPrintDTO.DebitForm.DelivererEmployee;
                debitFormPrintDTO.ReceiverEmployee = (DebitReceiverPrintingEmployeeDTOcs)debitFormPrintDTO.DebitForm.ReceiverEmployee;

            }
            catch (Exception exc)
            {


                return pdfRenderData;
            }

            try
            {
                IList<Dorlevel.HR.DTO.Debit.DebitFormItemDTO> debitformItemList = new List<Dorlevel.HR.DTO.Debit.DebitFormItemDTO>();
                debitformItemList = debitFormPrintDTO.DebitFormItemList;
                // The item list is bound first, as the detail source, followed by the form and the
                // two employees.
                designReport.AddDataSource(debitformItemList); //Detaylar


                designReport.AddDataSource(debitFormPrintDTO.DebitForm); // Debit
                designReport.AddDataSource(debitFormPrintDTO.DelivererEmployee); // DelivererEmployee
                designReport.AddDataSource(debitFormPrintDTO.ReceiverEmployee); // ReceiverEmployee


                string base64DesignInXML = RenderGraphic(designReport, model, GetDesignBgImageBase64(model.DesignId.Value));

                if (!string.IsNullOrEmpty(base64DesignInXML))
                {
                    string[] pages = base64DesignInXML.Split(new string[] { "$$$xxx$$$" }, StringSplitOptions.RemoveEmptyEntries);


                    using (var output = new MemoryStream())
                    {
                        Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 16f, 16f);
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, output);
                        pdfDoc.Open();
                        foreach (var imageBase64 in pages)
                        {
                            var imageStream = new MemoryStream(Convert.FromBase64String(imageBase64));

                            var image = iTextSharp.text.Image.GetInstance(imageStream);
                            pdfDoc.Add(image);
                        }

                        writer.CloseStream = false;
                        pdfDoc.Close();
                        output.Position = 0;

                        pdfRenderData.PrinterData = output.ToArray();
                    }
                }
            }
            catch (Exception exc)
            {
            }


            return pdfRenderData;
        }

        private string RenderGraphic(PrintingVoucherReport report, PrintingRequestDTO model, string base64BgImage)
        {
            string base64DesignInXML = string.Empty;
            base64DesignInXML = report.Render(model.UserParams.Assigned() ? model.UserParams.Values.ToArray() : null, false, 0, 0, base64BgImage);
            return base64DesignInXML;
        }

        private string GetDesignBgImageBase64(int designId)
        {
            byte[] bgImage = DesignDAO.GetBgImage(designId);
            string bgImageBase64 = "";
            if (bgImage.Assigned())
            {
                bgImageBase64 = System.Convert.ToBase64String(bgImage, 0, bgImage.Length);
            }

            return bgImageBase64;
        }
    }
    /// <summary>
    /// Education form renderer. Its data is the general info and attendant list for the training
    /// whose id is VoucherId.
    /// </summary>
    internal class EducationFormPrintingRender : IPrintingRenderer
    {
        public PrinterRenderDataDTO Render(PrintingRequestDTO model)
        {

            PrinterRenderDataDTO printingDataDTO = new PrinterRenderDataDTO();

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return printingDataDTO;
            return printingDataDTO;
        }

        private string GetDesignBgImageBase64(int designId)
        {
            byte[] bgImage = DesignDAO.GetBgImage(designId);
            string bgImageBase64 = "";
            if (bgImage.Assigned())
            {
                bgImageBase64 = System.Convert.ToBase64String(bgImage, 0, bgImage.Length);
            }

            return bgImageBase64;
        }

        public PdfRenderDataDTO RenderAsPdf(PrintingRequestDTO model)
        {
            PdfRenderDataDTO pdfRenderData = new PdfRenderDataDTO();
            pdfRenderData.VoucherId = model.VoucherId;
            pdfRenderData.VoucherType = model.VoucherType;
            pdfRenderData.DesignId = model.DesignId.Value;

            DesignEntity designEntity = DesignDAO.GetById(model.DesignId.Value);
            if (designEntity.NotAssigned())
                return pdfRenderData;

            PrintingVoucherReport designReport = new PrintingVoucherReport();
            designReport.LoadBase64Design(designEntity.XmlData);

            // The DTO is created up front and filled field by field, rather than returned whole by
            // a single fetch call.
            EducationAttendancePrintDTO educationAttendanceDTO = new EducationAttendancePrintDTO();
            try
            {
                Dorlevel.HR.Business.Education.EducationRealBiz educationBiz = new Dorlevel.HR.Business.Education.EducationRealBiz();
                // GetGeneralInfo takes the id as a string while GetAttendants takes it as an int.
                // Both must refer to the same VoucherId.
                educationAttendanceDTO.EducationGeneralInfo = educationBiz.GetGeneralInfo(model.VoucherId.ToString());
                educationAttendanceDTO.AttendantList = educationBiz.GetAttendants(Convert.ToInt32(model.VoucherId));

            }
            catch (Exception exc)
            {


                return pdfRenderData;
            }

            try
            {
                IList<Dorlevel.HR.DTO.Employee.EmployeePrintingDTO> employeeDetList = new List<Dorlevel.HR.DTO.Employee.EmployeePrintingDTO>();
                employeeDetList = educationAttendanceDTO.AttendantList;
                // Attendants form the repeating detail source. The general info follows as a
                // single record.
                designReport.AddDataSource(employeeDetList); //Katılımcılar

                designReport.AddDataSource(educationAttendanceDTO.EducationGeneralInfo); //Eğitim Bilgileri


                string base64DesignInXML = RenderGraphic(designReport, model, GetDesignBgImageBase64(model.DesignId.Value));

                if (!string.IsNullOrEmpty(base64DesignInXML))
                {
                    string[] pages = base64DesignInXML.Split(new string[] { "$$$xxx$$$" }, StringSplitOptions.RemoveEmptyEntries);

                    using (var output = new MemoryStream())
                    {
                        Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 16f, 16f);
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, output);
                        pdfDoc.Open();
                        foreach (var imageBase64 in pages)
                        {
                            var imageStream = new MemoryStream(Convert.FromBase64String(imageBase64));

                            var image = iTextSharp.text.Image.GetInstance(imageStream);
                            pdfDoc.Add(image);
                        }

                        writer.CloseStream = false;
                        pdfDoc.Close();
                        output.Position = 0;

                        pdfRenderData.PrinterData = output.ToArray();
                    }
                }
            }
            catch (Exception exc)
            {
            }


            return pdfRenderData;
        }

        private string RenderGraphic(PrintingVoucherReport report, PrintingRequestDTO model, string base64BgImage)
        {
            string base64DesignInXML = string.Empty;
            base64DesignInXML = report.Render(model.UserParams.Assigned() ? model.UserParams.Values.ToArray() : null, false, 0, 0, base64BgImage);
            return base64DesignInXML;
        }
    }
}
