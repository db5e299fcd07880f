using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// Each value equals its constant name. None is a real string, distinct from null or empty.
	/// </summary>
	public static class GradientTypes
	{

		 public const string Center="Center";
         public const string DiagonalLeft="DiagonalLeft";
         public const string DiagonalRight="DiagonalRight";
         public const string HorizontalCenter="HorizontalCenter";
         public const string LeftRight="LeftRight";
         public const string None="None";
         public const string TopBottom="TopBottom";
         public const string VerticalCenter="VerticalCenter";
	}
}
