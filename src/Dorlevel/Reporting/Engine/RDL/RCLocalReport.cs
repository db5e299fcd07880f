using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Engine.RDL.Entity.Application;

namespace Dorlevel.Reporting.Engine.RDL
{
	/// <summary>
	/// Builds LocalReport instances and, when the extensions are switched on, registers extra
	/// renderers by reflecting over non-public members of the report viewer library.
	/// </summary>
	public static class RCLocalReport
	{
		static Type licenseType;
		static MethodInfo setLicenseMethod;
		/// <summary>
		/// Runs once per AppDomain. If the extensions are enabled but the license type cannot be
		/// loaded, the type initializer throws, and every later use of this class then fails with a
		/// TypeInitializationException.
		/// </summary>
		static RCLocalReport()
		{
			if (ReportEngine.UseAsposeExtensions())
			{
				licenseType = Type.GetType("Aspose.Words.ReportingServices.License, Aspose.Words.ReportingServices");
				if (licenseType == null)
				{
					throw new Exception("Could not load reporting libraries");
				}
				setLicenseMethod = licenseType.GetMethod("SetLicense", new Type[] { typeof(string) });
			}
		}



		/// <summary>
		/// Reads the private preview service and returns its live list of rendering extensions, so
		/// changes to the returned items affect this report.
		/// </summary>
		static IList RenderingExtensions(LocalReport fLocalReport)
		{
			object previewService = fLocalReport.GetType().GetField("m_previewService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fLocalReport);
			object value = previewService.GetType().GetMethod("ListRenderingExtensions").Invoke(previewService, null);
			return (IList)value;
		}
		
		/// <summary>
		/// Makes an already-listed extension visible and exportable under the given display name.
		/// Names are compared exactly, and when nothing matches the list is left unchanged.
		/// </summary>
		static void EnableRenderExtension(LocalReport fLocalReport, string extensionName, string localizedExtensionName)
		{
			foreach (object ext in RenderingExtensions(fLocalReport))
			{
				string name = ext.GetType().GetProperty("Name").GetValue(ext, null).ToString();
				if (name == extensionName)
				{
					ext.GetType().GetField("m_isVisible", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ext, true);
					ext.GetType().GetField("m_isExposedExternally", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ext, true);
					ext.GetType().GetField("m_localizedName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ext, localizedExtensionName);
				}
			}
		}

		static void AddExtension(LocalReport lr, string name, string localizedName, Type extensionType)
		{
			FieldInfo previewServiceField = lr.GetType().GetField("m_previewService", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
			MethodInfo listRenderingServices = previewServiceField.FieldType.GetMethod("ListRenderingExtensions", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
			IList extensions = listRenderingServices.Invoke(previewServiceField.GetValue(lr), null) as IList;

			// The internal extension-info type lives in the same assembly as IRenderingExtension,
			// so that public type is used to locate the assembly.
			Assembly a = typeof(Microsoft.ReportingServices.ReportRendering.IRenderingExtension).Assembly;
			Type t = a.GetType("Microsoft.Reporting.LocalRenderingExtensionInfo");
			ConstructorInfo ci = t.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(string), typeof(bool), typeof(Type), typeof(bool) }, null);
			object lrei = ci.Invoke(new object[] { name, localizedName, true, extensionType, true });
			extensions.Add(lrei);

		}

		/// <summary>
		/// The license is applied on every call, before the LocalReport is created and the
		/// renderers are registered.
		/// </summary>
		public static LocalReport NewLocalReport()
		{
			object license=null;
			if (ReportEngine.UseAsposeExtensions())
			{

				license = Activator.CreateInstance(licenseType);
				setLicenseMethod.Invoke(license, new object[] { "Aspose.Total.Reporting.Services.lic" });
			}
			LocalReport lr = new LocalReport();
			if (ReportEngine.UseAsposeExtensions())
			{
				//Add as exptension since Aspos.Cells.ReportingServices contains two versions of XLSX renderer:
				// * Microsoft.ReportingServices.Render.ExcelOpenXmlRenderer
				// * Microsoft.Reporting.Extensions.CustomXlsxRenderer
				AddExtension(lr, "ADOC", "ADOC", Type.GetType("Aspose.Words.ReportingServices.DocRenderer, Aspose.Words.ReportingServices"));
				AddExtension(lr, "ADOCX", "ADOCX", Type.GetType("Aspose.Words.ReportingServices.DocxRenderer, Aspose.Words.ReportingServices"));
				AddExtension(lr, "AHTML", "AHTML", Type.GetType("Aspose.Words.ReportingServices.HtmlRenderer, Aspose.Words.ReportingServices"));
                // Render looks extensions up by the first argument, so each name here must match a
                // string in ReportExecuter.GetReportFormatList, for example "AXls" for XLS.
                AddExtension(lr, "XPS", "AXPS", Type.GetType("Aspose.Words.ReportingServices.XpsRenderer, Aspose.Words.ReportingServices"));
                AddExtension(lr, "AXls", "Xls via Aspose.Cells", Type.GetType("Aspose.Cells.ReportingServices.XlsRenderer, Aspose.Cells.ReportingServices"));

                AddExtension(lr, "Xlsx", "Xlsx via Aspose.Cells", Type.GetType("Aspose.Cells.ReportingServices.Excel2007XlsxRenderer, Aspose.Cells.ReportingServices"));
                AddExtension(lr, "CSV", "CSV via Aspose.Cells", Type.GetType("Aspose.Cells.ReportingServices.CSVRenderer, Aspose.Cells.ReportingServices"));
			}
			return lr;
		}


	}

	/// <summary>
	/// Per-thread key/value store for the report being executed. AddData, GetData and CloseContext
	/// throw until OpenContext has run on the same thread.
	/// </summary>
	public static class ReportContext
	{
		public const string MAIN_DATATABLE = "__maindatatable__";
		public const string MAIN_DATASET = "__maindataset__";

		/// <summary>
		/// ThreadStatic keeps concurrent renders on different threads apart. The field starts null
		/// on each thread.
		/// </summary>
		[ThreadStatic]
		private static Hashtable fContextData;

		private static void CheckContext()
		{
			if (!IsContextReady) throw new Exception("There is no active thread report context");
		}

		/// <summary>
		/// Calling this again replaces the table, discarding any data left by an earlier report on
		/// this thread.
		/// </summary>
		public static void OpenContext()
		{
			fContextData = new Hashtable();
		}


		/// <summary>
		/// Throws when no context is open, so closing twice fails.
		/// </summary>
		public static void CloseContext()
		{
			CheckContext();
			if (fContextData != null)
			{
				fContextData.Clear();
				fContextData = null;
			}
		}

		public static bool IsContextReady { get { return fContextData.Assigned(); } }

		public static void AddData(string key, object data)
		{
			CheckContext();
			// An existing key is overwritten. A null key makes the Hashtable throw.
			fContextData[key] = data;
		}

		public static object GetData(string key)
		{
			CheckContext();
			// An unknown key yields null rather than an exception.
			return fContextData[key];
		}


		/// <summary>
		/// Null when the key is missing or holds another type, because of the "as" cast.
		/// </summary>
		public static DataTable MainReportDataTable { get { return GetData(MAIN_DATATABLE) as DataTable; } }
		public static DataSet MainReportDataSet { get { return GetData(MAIN_DATASET) as DataSet; } }


	}
}
