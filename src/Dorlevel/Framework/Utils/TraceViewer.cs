/*
 * Declares two enums whose members take implicit values from zero in declaration order, so
 * reordering them changes their numbers.
 */
using Microsoft.Win32;

namespace Dorlevel.Framework.Utils
{
	public enum DorlevelPackage
	{
		Ticari,
		Demirbas,
		Personel,			
		Isletme,
		MuhasebeciPaketi,
		NetFile,
		HR,
		INT,
		Dorlevel,
		Manager
	}
    public enum DorlevelPackageVersion
    {
        Dorlevel50, 
        Dorlevel70,
        Dorlevel80,
        Ent,
        V2,
        v2,
        Custom
    }
}
