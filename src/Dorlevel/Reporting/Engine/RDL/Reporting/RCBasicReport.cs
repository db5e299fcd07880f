/*
 * Builds a report definition in memory through the RDL object model, serializes it to XML bytes,
 * and supplies the data the report reads. The constructor fills the parameter definitions,
 * assembly infos and custom classes through virtual hooks only when PrepareRDL is true, but always
 * collects parameter values. GetRDL runs a fixed sequence: a data source named "ds", the
 * parameters, header and footer for top-level reports only, one data set per data source, sub
 * reports placed above and below the body table, then the embedded VB code. Derived classes supply
 * the data table and the data set fields, and GetDataSet wraps that table in a DataSet.
 */
using System;
using System.Collections.Generic;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL.Common;
using System.Data;
using System.IO;
using System.Xml;
using Microsoft.ReportingServices.Design.Serialization;
using System.Text;
using System.Linq;
using RdlEngine.Dorlevel.Rdl.Engine.Utility;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Microsoft.Reporting.WinForms;
using Image = Microsoft.ReportingServices.Design.RdlModel.Image;
using Report = Microsoft.ReportingServices.Design.RdlModel.Report;
using DataSet = System.Data.DataSet;
using RdlDataSet = Microsoft.ReportingServices.Design.RdlModel.DataSet;
using ReportParameter = Microsoft.Reporting.WinForms.ReportParameter;
using RdlReportParameter = Microsoft.ReportingServices.Design.RdlModel.ReportParameter;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Base for generated reports; the constructor calls virtual hooks, so an override runs before
    /// the derived class's own constructor body and cannot rely on fields that body sets.
    /// </summary>
    public abstract class RCBasicReport : IDisposable
    {

        /// <summary>
        /// Filled once by DoAddAssemblyInfos in the constructor; AssemblyFullInfos hands out array
        /// copies of it.
        /// </summary>
        private List<NReportAssemblyInfo> fAssemblyInfos = new List<NReportAssemblyInfo>();

        /// <summary>
        /// Filled once by DoAddCustomClassses in the constructor and exposed as an array copy
        /// through CustomClassses.
        /// </summary>
        private List<Class> fCustomClasses = new List<Class>();

        protected bool fIsSubReport;

        protected Report fReport;

        /// <summary>
        /// Read only by AddSubReportsForBody, which checks Assigned() before using it.
        /// </summary>
        protected RCSubReports fSubReportList;

        protected int fReportId;

        /// <summary>
        /// Created only when PrepareRDL is true; PrepareParameters and FillQueryParameters read it,
        /// so building the RDL needs PrepareRDL to be true.
        /// </summary>
        private RCReportParameters fReportParamterList;
        /// <summary>
        /// Created on every construction, whatever PrepareRDL returns.
        /// </summary>
        private List<ReportParameter> fReportParameterValues;
        protected ReportInputData fReportInputData;
        protected ReportInputData.PrinterClass fPrinter;

        public ReportInputData GetReportInputData
        {
            get { return fReportInputData; }
        }

        public int ReportID
        {

            get

            {

                return fReportId;

            }

        }

        public Report Report
        {
            get { return fReport; }
        }

        /// <summary>
        /// Rapor alt raoru mu
        /// </summary>
        public bool IsSubReport
        {
            get { return fIsSubReport; }
        }

        public RCSubReports RCSubReports
        {
            get
            {
                return fSubReportList;
            }
        }

        protected abstract DataTable DoGetDataTable(RCDataParameterCollection dataParams);

        /// <summary>
        /// The table from DoGetDataTable must not be null, because its TableName is read; an unset
        /// name becomes "ReportInternalDataTable".
        /// </summary>
        protected virtual DataSet DoGetDataSet(RCDataParameterCollection dataParams)
        {
            DataSet ds = new DataSet("NReportDataSet");
            var dt = DoGetDataTable(dataParams);
            if (CommonExtension.NotAssigned(dt.TableName))
            {
                dt.TableName = "ReportInternalDataTable";
            }
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// topValue is a running vertical offset in centimetres; an override should move it past
        /// the table so the EndOfTable sub reports are placed below it.
        /// </summary>
        protected virtual void PrepareBodyTable(ref double topValue)
        {

        }

        protected virtual void PrepareAdditionalReportItems()
        {
           
        }

        protected virtual void DoFillReportParameterList(RCReportParameters reportParamterList)
        {

        }

        protected virtual void DoSetReportParameterValues(List<ReportParameter> parameters)
        {

        }

        protected virtual void DoBeforeReportSetup()
        {

        }

        protected virtual void DoAfterGenerateRDL()
        {

        }

        protected virtual void DoBeforeGenerateRDL()
        {

        }

        public Dictionary<string,Object> ApplicationParameters { get; private set; }

        protected abstract RdlDataSet PrepareDataSetFields(RdlDataSet ds);

        protected RCBasicReport(ReportInputData reportInputData,int reportId)
        {
            fReportInputData = reportInputData;
            ApplicationParameters = new Dictionary<string,Object>();
            // When this is false, fReport stays null and every PrepareReport step that writes to
            // it, starting with PrepareDataSource, throws a NullReferenceException.
            if (PrepareRDL)
            {
                // The sub report flag is decided by whether the concrete type implements
                // ISubReport, and it must be set before the parameter and header steps read it.
                fIsSubReport = this is ISubReport;
                fReport = new Report();
                fReportId = reportId;
                fReportParamterList = new RCReportParameters();
                DoFillReportParameterList(fReportParamterList);
                fPrinter = reportInputData.Printer;
                DoAddAssemblyInfos(fAssemblyInfos);
                DoAddCustomClassses(fCustomClasses);
                DoBeforeReportSetup();
            }
            // Runs outside the PrepareRDL branch, so a data-only instance still has its parameter
            // values.
            fReportParameterValues = new List<ReportParameter>();
            DoSetReportParameterValues(fReportParameterValues);
        }

        protected virtual bool PrepareRDL
        {
            get { return true; }
        }

        protected virtual void DoAddAssemblyInfos(List<NReportAssemblyInfo> assemblyInfo)
        {

        }

        protected virtual void DoAddCustomClassses(List<Class> classes)
        {

        }

        public List<ReportParameter> ReportParameterValues
        {
            get { return fReportParameterValues; }
        }

        /// <summary>
        /// ToArray returns a new array each time, so callers cannot change the internal list.
        /// </summary>
        public NReportAssemblyInfo[] AssemblyFullInfos
        {
            get { return fAssemblyInfos.ToArray(); }
        }

        public Class[] CustomClassses
        {
            get { return fCustomClasses.ToArray(); }
        }

        /// <summary>
        /// The before and after hooks bracket PrepareReport, and serialization comes last so that
        /// any change an override makes in DoAfterGenerateRDL appears in the bytes.
        /// </summary>
        public virtual byte[] GetRDL()
        {
            DoBeforeGenerateRDL();
            PrepareReport();
            DoAfterGenerateRDL();
            return InternalGetRDL();
        }

        /// <summary>
        /// PrepareDataSource must run before PrepareDataSets, which makes one data set for each
        /// data source already on the report.
        /// </summary>
        public void PrepareReport()
        {
            PrepareReportFields();
            PrepareDataSource();
            PrepareParameters();
            if (!fIsSubReport)
            {
                PreparePageHeader();
                PreparePageFooter();
            }
            PrepareDataSets();
            // Sub reports and the body table share this offset, so the body table starts below any
            // BeginOfTable sub reports.
            double topValue = 0;

            AddSubReportsForBody(SubReportLocation.BeginOfTable, ref topValue); 

            PrepareBodyTable(ref topValue);

            AddSubReportsForBody(SubReportLocation.EndOfTable, ref topValue);
            PrepareCustomCode();
            PrepareAdditionalReportItems();

        }

        /// <summary>
        /// Each matching sub report is placed 1.5 cm from the left and is 1 cm high, with a 0.2 cm
        /// gap. For example, two sub reports starting at 0 land at tops 0 and 1.2, and topValue
        /// ends at 2.4.
        /// </summary>
        private void AddSubReportsForBody(SubReportLocation subReportLocation, ref double topValue)
        {
            if (fSubReportList.Assigned())
            {
                var subReports = fSubReportList.Where(p => p.SubReportLocation == subReportLocation);
                // With no sub reports at this location, the method returns and topValue stays
                // unchanged.
                if (subReports.Count() == 0)
                {
                    return;
                }
                foreach (var subReportItem in subReports.ToArray())
                {
                    var item = subReportItem.GetMSSubReportItem();
                    item.Top = new Unit(topValue, UnitType.Cm);
                    item.Left = new Unit(1.5, UnitType.Cm);
                    item.Height = new Unit(1, UnitType.Cm);
                    fReport.Body.ReportItems.Add(item);
                    topValue = topValue + 1 + 0.2;
                }

            }
        }

        /// <summary>
        /// The writer is disposed before ms.ToArray, so its buffered XML has been flushed into the
        /// stream by then.
        /// </summary>
        private byte[] InternalGetRDL()
        {
            using (var ms = new MemoryStream())
            {
                using (XmlTextWriter writer = new XmlTextWriter(ms, System.Text.Encoding.UTF8))
                {
                    var serializer = new RdlSerializer();
                    writer.Formatting = Formatting.Indented;
                    serializer.SerializeComponent(writer, typeof(Report), fReport);
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// The image is external, so url is kept as the image value and fetched when the report
        /// renders.
        /// </summary>
        protected Image CreateImage(string name, Unit top, Unit left, Unit height, Unit width, string url)
        {
            Image img = new Image();
            img.Name = name;
            img.Top = top;
            img.Left = left;
            img.Height = height;
            img.Width = width;
            img.Source = ImageSource.External;
            img.Value = url;
            return img;
        }

        /// <summary>
        /// CanGrow and CanShrink let the textbox resize to its content. The value is stored as
        /// given and may be an expression.
        /// </summary>
        protected TextboxItem CreateFunctionField(string name, Unit top, Unit left, Unit height, Unit width, string value)
        {
            TextboxItem field = new TextboxItem();
            field.Name = name;
            field.Top = top;
            field.Left = left;
            field.Height = height;
            field.Width = width;
            field.Value = value;
            field.CanGrow = true;
            field.CanShrink = true;
            return field;
        }

        protected void AddReportItemToBody(ReportItem item)
        {
            fReport.Body.ReportItems.Add(item);
        }

        protected void AddReportItemToPageHeader(ReportItem item)
        {
            fReport.PageHeader.ReportItems.Add(item);
        }

        /// <summary>
        /// Each added item sets the footer to print on the first and last page too.
        /// </summary>
        protected void AddReportItemToPageFooter(ReportItem item)
        {
            fReport.PageFooter.PrintOnFirstPage = true;
            fReport.PageFooter.PrintOnLastPage = true;
            fReport.PageFooter.ReportItems.Add(item);
        }

        protected void PrepareCustomCode()
        {
            // The default functions come first and the custom code follows after a newline, so
            // both sets are available to report expressions.
            fReport.Code = GetDefaultVBCode() + "\n" + DoGetCustomVBCode();
        }

        /// <summary>
        /// CropTextToMaxLength cuts text back to the last whole word. With "hello world" and max 8,
        /// cropped is "hello wo" and s(8) is 'r', so it returns "hello". With max 5, s(5) is a
        /// space, so it returns "hello". Text no longer than max comes back unchanged.
        /// </summary>
        private string GetDefaultVBCode()
        {
            StringBuilder codeSB = new StringBuilder();
            codeSB.AppendLine("Public Function TestVBFunction2(ByVal param As String) As String");
            codeSB.AppendLine("Return \"TestVBFunction2 Result string\"");
            codeSB.AppendLine("End Function");
            codeSB.AppendLine("Public Function CropTextToMaxLength(ByVal s As String, ByVal max As Integer) As String");
            codeSB.AppendLine("Dim cropped As String");
            codeSB.AppendLine("If (Len(s) > max) Then");
            codeSB.AppendLine("cropped = s.Substring(0, max)");
            codeSB.AppendLine("If (s(max) = \" \") Then");
            codeSB.AppendLine("Return cropped");
            codeSB.AppendLine("ElseIf (cropped.Contains(\" \")) Then");
            codeSB.AppendLine("Return cropped.Substring(0, cropped.LastIndexOf(\" \"))");
            codeSB.AppendLine("Else");
            codeSB.AppendLine("Return cropped");
            codeSB.AppendLine("End If");
            codeSB.AppendLine("Else : Return s");
            codeSB.AppendLine("End If");
            codeSB.AppendLine("End Function");
            return codeSB.ToString();
        }

        /// <summary>
        /// An override replaces this default function, and its result is appended after
        /// GetDefaultVBCode's output.
        /// </summary>
        protected virtual string DoGetCustomVBCode()
        {
            StringBuilder codeSB = new StringBuilder();
            codeSB.AppendLine("Public Function TestVBFunction(ByVal param As String) As String");
            codeSB.AppendLine("Return \"TestVBFunction Result string\"");
            codeSB.AppendLine("End Function");
            return codeSB.ToString();
        }

        protected virtual void PrepareReportFields()
        {

        }

        protected virtual void PreparePageHeader()
        {
          
        }

        protected virtual void PreparePageFooter()
        {
          
        }

        /// <summary>
        /// Every data set is named after its data source but points at "ds" with the command text
        /// "1". What gets added is whatever PrepareDataSetFields returns, not necessarily rdlDS
        /// itself.
        /// </summary>
        protected void PrepareDataSets()
        {
            foreach (Microsoft.ReportingServices.Design.RdlModel.DataSource ds in Report.DataSources)
            {
                RdlDataSet rdlDS = new RdlDataSet();
                rdlDS.Name = ds.Name;
                rdlDS.DataSourceName = "ds";
                rdlDS.CommandText = new Expression("1");
                rdlDS.Fields = new FieldCollection();
                FillQueryParameters(rdlDS);
                fReport.DataSets.Add(PrepareDataSetFields(rdlDS));
            }
        }

        /// <summary>
        /// Only definitions flagged IsUsedInQuery become query parameters, each bound to the report
        /// parameter of the same name. When none are flagged, QueryParameters is left as it was.
        /// </summary>
        protected void FillQueryParameters(RdlDataSet dataSet)
        {
            QueryParameters queryParams = new QueryParameters();
            foreach (RCReportParameterDef parameter in fReportParamterList)
            {
                if (parameter.IsUsedInQuery)
                {
                    QueryParameter param = new QueryParameter();
                    param.Name = parameter.Name;
                    param.Value = new Expression("=Parameters!" + parameter.Name + ".Value");
                    queryParams.Add(param);
                }
            }
            if (queryParams.Count > 0)
            {
                dataSet.QueryParameters = queryParams;
            }
        }

        /// <summary>
        /// Any exception from the data hooks is rethrown as a general Exception, with the original
        /// kept as InnerException.
        /// </summary>
        public DataSet GetDataSet(RCDataParameterCollection dataParams)
        {
            try
            {
                DataSet result = DoGetDataSet(dataParams);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception("An error has occured during getting data from DataManager. ", e);
            }
        }

        /// <summary>
        /// The name "ds" must match the DataSourceName that PrepareDataSets assigns to every data
        /// set.
        /// </summary>
        private void PrepareDataSource()
        {
            var rdlDataSource = new Microsoft.ReportingServices.Design.RdlModel.DataSource();
            rdlDataSource.ConnectionProperties.DataProvider = "DORLEVEL";
            rdlDataSource.ConnectionProperties.ConnectString = "1";
            rdlDataSource.DataSourceID = new Guid();
            rdlDataSource.Name = "ds";
            fReport.DataSources.Add(rdlDataSource);
        }

        /// <summary>
        /// The parameter collection is replaced, not extended, so only the parameters from the
        /// definition list plus the two below end up in the report.
        /// </summary>
        private void PrepareParameters()
        {
            fReport.ReportParameters = new ReportParameters();

            fReport.ReportParameters.AddRange(fReportParamterList.GetMSReportParameterList().ToArray());

            // Only top-level reports get the nullable string parameters reportcaption and
            // companyname; sub reports receive just the definition list.
            if (!fIsSubReport)
            {
                RdlReportParameter param = new RdlReportParameter();
                param.Name = "reportcaption";
                param.DataType = ReportParameters.DataType.String;
                param.Prompt = "reportcaption";
                param.Nullable = true;
                fReport.ReportParameters.Add(param);

                param = new RdlReportParameter();
                param.Name = "companyname";
                param.DataType = ReportParameters.DataType.String;
                param.Prompt = "companyname";
                param.Nullable = true;
                fReport.ReportParameters.Add(param);
            }

        }

        /// <summary>
        /// Joins the parts with underscores, so ("tb", "header", 3) gives "tb_header_3".
        /// </summary>
        private string GenerateName(string component, string constant, int number)
        {
            return component + "_" + constant + "_" + number.ToString();
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose releases nothing itself; it only suppresses finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
