using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// Unlike the other constant classes here, these values differ from their names.
	/// </summary>
	public static  class WritingModes
	{
		public const  string Horizontal="lr-tb";
        public const  string Vertical="tb-rl";
	}
}
