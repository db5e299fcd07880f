using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.SafetyAndHealth.Controllers;
using Dorlevel.Tests.Framework;
using iTextSharp.text.pdf;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The safety and health doctor writes an e-prescription at a medical examination (052 EPrescriptionController): the
    // medicines, diagnoses and descriptions are collected in the session, the form saves them (009 EPrescriptionBusiness)
    // and the print action gives the prescription as a PDF (SafetyAndHealthReportsDAO's e-prescription queries,
    // EPrescriptionPrintBusiness). On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class EPrescriptionControllerTests
    {
        // The print code reads the Windows font C:\WINDOWS\Fonts\cour.ttf; under Mono that path names a file in the working
        // directory: the setup step puts a monospaced TrueType font there (README).
        private const string PrintFont = @"C:\WINDOWS\Fonts\cour.ttf";

        private class SessionState : HttpSessionStateBase
        {
            private readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public override object this[string name] { get { object v; return values.TryGetValue(name, out v) ? v : null; } set { values[name] = value; } }
            public override void Remove(string name) { values.Remove(name); }
        }

        private class PdfResponse : HttpResponseWrapper
        {
            public readonly MemoryStream Pdf = new MemoryStream();
            public PdfResponse(HttpResponse response) : base(response) { }
            public override Stream OutputStream { get { return Pdf; } }
            public override void End() { }
        }

        private class ScreenContext : HttpContextWrapper
        {
            private readonly HttpSessionStateBase session = new SessionState();
            private readonly PdfResponse response;
            public ScreenContext(HttpContext http) : base(http) { response = new PdfResponse(http.Response); }
            public override HttpSessionStateBase Session { get { return session; } }
            public override HttpResponseBase Response { get { return response; } }
        }

        private static EPrescriptionController Controller(ScreenContext http)
        {
            var requestContext = new RequestContext(http, new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("SafetyAndHealth", "SafetyAndHealth/{controller}/{action}");
            var controller = new EPrescriptionController();
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        private static ScreenContext Http()
        {
            return new ScreenContext(new HttpContext(new HttpRequest("", "http://localhost/SafetyAndHealth/EPrescription/EPrescriptionForm", ""), new HttpResponse(TextWriter.Null)));
        }

        // An employee with what SGK asks for, a medicine of the SGK list and a diagnosis; the screen's session holds the
        // prescription as the form left it (doctor, date, institution, protocol no).
        private static EPrescriptionRootDTO NewPrescription(int medicalExaminationId, out EPrescriptionAllMedicinesEntity medicine, out EPrescriptionAllDiagnosisEntity diagnosis)
        {
            long unique = DateTime.Now.Ticks % 100000;
            int employeeId;
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "R" + unique, Name = "Ayşe", Surname = "Reçeteli" + unique, Gender = GenderEnum.Female, InternalInsuranceState = '1' };
                persister.Save(employee);
                medicine = new EPrescriptionAllMedicinesEntity { Code = "M" + unique, Name = "PAROL 500 MG " + unique, Barcode = 8699546090000 + unique, PackageQuantity = 20 };
                persister.Save(medicine);
                diagnosis = new EPrescriptionAllDiagnosisEntity { Code = "J02." + unique, Name = "Akut farenjit " + unique };
                persister.Save(diagnosis);
                persister.Commit();
                employeeId = employee.EmployeeId;
            }
            using (var persister = new NPersister())
            {
                var prescriptionEmployee = persister.Get<EPrescriptionEmployeeEntity>(employeeId);
                prescriptionEmployee.IdentityNo = "10000000146";
                prescriptionEmployee.BirthDate = new DateTime(1985, 4, 12);
                persister.Update(prescriptionEmployee);
                persister.Commit();
            }

            return new EPrescriptionRootDTO
            {
                MedicalExaminationId = medicalExaminationId,
                MedicineList = new List<EPrescriptionMedicineDTO>(),
                DiagnosisList = new List<EPrescriptionDiagnosisDTO>(),
                DescriptionList = new List<EPrescriptionDescriptionDTO>(),
                EPrescription = new EPrescriptionDTO
                {
                    EmployeeId = employeeId,
                    Employee = new EPrescriptionBusiness().GetEPrescriptionEmployee(employeeId),
                    DoctorId = 1,
                    PrescriptionDate = DateTime.Today,
                    InstitutionCode = 11069941,
                    ProtocolNo = "P" + unique,
                    TrackingNo = "0",
                    PrescriptionType = PrescriptionTypeEnum.Normal,
                    PrescriptionSubType = PrescriptionSubTypeEnum.AyaktanRecetesi,
                    ProvisionType = ProvisionTypeEnum.GreenPrescription
                }
            };
        }

        private static void AddMedicine(EPrescriptionController controller, EPrescriptionAllMedicinesEntity medicine)
        {
            var posted = new EPrescriptionRootDTO();
            posted.TempMedicine.Medicine = new EPrescriptionAllMedicinesDTO { Id = medicine.Id, Name = medicine.Name };
            posted.TempMedicine.MedicineId = medicine.Id;
            posted.TempMedicine.Quantity = 1;
            posted.TempMedicine.UsageType = UsageTypeEnum.Agizdan;
            posted.TempMedicine.UsageDose1 = 3;
            posted.TempMedicine.UsageDose2 = 1;
            posted.TempMedicine.UsagePeriod = 1;
            posted.TempMedicine.UsagePeriodUnit = UsagePeriodUnitEnum.Gunde;
            controller.AddMedicine(posted, new FormCollection());
        }

        private static void AddDiagnosisAndDescription(EPrescriptionController controller, EPrescriptionAllDiagnosisEntity diagnosis)
        {
            var posted = new EPrescriptionRootDTO();
            posted.TempDiagnosis.Diagnosis = new EPrescriptionAllDiagnosisDTO { Id = diagnosis.Id, Code = diagnosis.Code, Name = diagnosis.Name };
            posted.TempDiagnosis.DiagnosisId = diagnosis.Id;
            controller.AddDiagnosis(posted, new FormCollection());

            posted = new EPrescriptionRootDTO();
            posted.TempDescription.DescriptionType = DescriptionTypeEnum.TedaviSuresi;
            posted.TempDescription.Description = "5 gün";
            controller.AddDescription(posted, new FormCollection());
        }

        private static List<EPrescriptionEntity> Saved(int medicalExaminationId)
        {
            using (var persister = new NPersister())
                return persister.CreateQuery("from EPrescriptionEntity p where p.MedicalExaminationId = :id").SetInt32("id", medicalExaminationId).List<EPrescriptionEntity>().ToList();
        }

        // The text as the PDF's content stream holds it: the glyph numbers of the Identity-H font (the font's
        // GetMetricsTt, on a class the library keeps internal), two bytes each, in a PDF string literal.
        private static string Shown(BaseFont font, string text)
        {
            var shown = new StringBuilder();
            var metrics = font.GetType().GetMethod("GetMetricsTt", new[] { typeof(int) });
            foreach (char c in text)
            {
                int glyph = ((int[])metrics.Invoke(font, new object[] { (int)c }))[0];
                foreach (char b in new[] { (char)(glyph >> 8), (char)(glyph & 0xff) })
                    shown.Append(b == '(' || b == ')' || b == '\\' ? "\\" + b : b == '\n' ? "\\n" : b == '\r' ? "\\r" : b == '\t' ? "\\t" : b == '\b' ? "\\b" : b == '\f' ? "\\f" : b.ToString());
            }
            return shown.ToString();
        }

        [Fact]
        public void A_saved_prescription_prints_as_a_pdf_with_its_medicine_and_diagnosis()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            bool placed = !File.Exists(PrintFont);
            if (placed)
                File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSansMono.ttf", PrintFont);
            try
            {
                Print();
            }
            finally
            {
                if (placed)
                    File.Delete(PrintFont);
            }
        }

        private static void Print()
        {
            int medicalExaminationId = (int)(DateTime.Now.Ticks % 1000000) + 1000000;
            var http = Http();
            var controller = Controller(http);
            http.Session["RootDto"] = NewPrescription(medicalExaminationId, out var medicine, out var diagnosis);
            AddMedicine(controller, medicine);
            AddDiagnosisAndDescription(controller, diagnosis);

            controller.EPrescriptionForm(new EPrescriptionRootDTO { MedicalExaminationId = medicalExaminationId }, new FormCollection());
            var prescription = Assert.Single(Saved(medicalExaminationId));
            controller.PrintEPrescription(prescription.Id);

            byte[] pdf = ((PdfResponse)http.Response).Pdf.ToArray();
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
            string page = Encoding.GetEncoding("ISO-8859-1").GetString(new PdfReader(pdf).GetPageContent(1));
            var font = BaseFont.CreateFont(PrintFont, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            Assert.Contains(Shown(font, medicine.Name), page);
            Assert.Contains(Shown(font, diagnosis.Name), page);
            Assert.Contains(Shown(font, "Adı Soyadı : Ayşe " + prescription.Employee.Surname), page);
        }

        [Fact]
        public void A_prescription_with_the_same_medicine_twice_is_not_saved()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int medicalExaminationId = (int)(DateTime.Now.Ticks % 1000000) + 2000000;
            var http = Http();
            var controller = Controller(http);
            http.Session["RootDto"] = NewPrescription(medicalExaminationId, out var medicine, out var diagnosis);
            AddMedicine(controller, medicine);
            AddMedicine(controller, medicine);
            AddDiagnosisAndDescription(controller, diagnosis);

            controller.EPrescriptionForm(new EPrescriptionRootDTO { MedicalExaminationId = medicalExaminationId }, new FormCollection());

            Assert.Contains(controller.Notifications, n => n.Message == "Aynı ilaçtan birden fazla eklenemez");
            Assert.Empty(Saved(medicalExaminationId));
        }
    }
}
