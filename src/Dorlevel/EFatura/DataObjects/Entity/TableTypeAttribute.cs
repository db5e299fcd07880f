using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	// The entities of this namespace mark their columns with [Entity.TableType]; TBLBASE.CreateParameters looks
	// for Dorlevel.EFatura.DataObjects.TableTypeAttribute, so this one is that attribute under the entities' name.
	[ComVisible(false)]
	public class TableTypeAttribute : Dorlevel.EFatura.DataObjects.TableTypeAttribute
	{ }
}
