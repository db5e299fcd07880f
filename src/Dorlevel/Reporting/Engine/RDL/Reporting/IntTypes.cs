using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// Byte is 0, the default. Members run by width, signed before unsigned.
	/// </summary>
	public enum IntTypes
	{
		Byte,
		Short,
		UShort,
		Int32,
		UInt32,
		Long,
		ULong
		
	}
}
