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
		NetFile		
	}
    public enum DorlevelPackageVersion
    {
        Dorlevel50, 
        Dorlevel70,
        Dorlevel80
    }
}
