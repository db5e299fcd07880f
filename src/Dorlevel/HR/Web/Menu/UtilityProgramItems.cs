using Mnu = Dorlevel.HR.Resource.Menu;

namespace Dorlevel.HR.Web.Menu
{
	/// <summary>
	/// Explicit numbers keep each value fixed if members are reordered; the default 0 matches no
	/// item.
	/// </summary>
	public enum UtilityProgramItems : int
	{
		[ResourceMapping(typeof(Mnu.Settings))]
		Settings = 1,
		[ResourceMapping(typeof(Mnu.UploadPhoto))]
		UploadPhoto = 2,
		[ResourceMapping(typeof(Mnu.Announcement))]
		Announcement = 3,
		[ResourceMapping(typeof(Mnu.CompanyDocuments))]
		CompanyDocuments = 4,
		[ResourceMapping(typeof(Mnu.CreateMailTemplate))]
		CreateMailTemplate = 5,
		[ResourceMapping(typeof(Mnu.Ajm))]
		Ajm = 6,
		[ResourceMapping(typeof(Mnu.PrintingDesign))]
		PrintingDesign = 7,
		[ResourceMapping(typeof(Mnu.DocumentSearch))]
		DocumentSearch = 8,
        /// <summary>
        /// New items take the next unused number so existing values stay unchanged.
        /// </summary>
        [ResourceMapping(typeof(Mnu.CustomPrintDesign))]
        CustomPrintDesign = 9,
        [ResourceMapping(typeof(Mnu.AbsenceConvertion))]
        AbsenceConvertion = 10
	}
}
