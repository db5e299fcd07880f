using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	public enum TextAlign
	{
		 /// <summary>
		 /// Right is 0, so an unset TextAlign means Right, not Left.
		 /// </summary>
		 Right=0,
		 Left=1,
		 Center=2
	}
}
