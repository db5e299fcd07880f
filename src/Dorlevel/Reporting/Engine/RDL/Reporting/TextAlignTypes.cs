using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// String counterpart of TextAlign, plus General, which TextAlign lacks.
	/// </summary>
	public static  class TextAlignTypes
	{
		public const  string Center="Center";
        public const  string General="General";
        public const  string Left="Left";
        public const  string Right="Right";
	}
}
