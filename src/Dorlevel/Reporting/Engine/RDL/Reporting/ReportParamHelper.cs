using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Container;
using Dorlevel.Common.Products;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public static  class ReportParamHelper
	{
		/// <summary>
		/// Both key values are all lowercase, unlike their constant names.
		/// </summary>
		public const  string CompanyName="companyname";
		public const  string ReportCaption="reportcaption";

		public const string ReportApplicationServiceDefault="__TEST__";

		}
	
}
