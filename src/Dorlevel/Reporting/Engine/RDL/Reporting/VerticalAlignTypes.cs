using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// The vertical midpoint is Middle here, while TextAlignTypes uses Center.
	/// </summary>
	public static  class VerticalAlignTypes
	{
		public const  string Bottom="Bottom";
        public const  string Middle="Middle";
        public const  string Top="Top";
	}
}
