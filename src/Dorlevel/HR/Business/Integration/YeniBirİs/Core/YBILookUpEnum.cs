namespace Dorlevel.HR.Business.Integration.YeniBirİs.Core
{
    /// <summary>
    /// Members take values by position from 0, so inserting or reordering them changes the values
    /// of later members.
    /// </summary>
    public enum YBILookUpEnum
    {
        AdvertisementCity, //AdvertisementCity
        CvLanguage, //CvLanguage
        City,// City
        Country, //Country
        District, //District
        DrivingLicenseType, //DrivingLicenseType
        EducationLevel, //EducationLevel
        Experience, //Experience
        Genders,//Genders 
        JobCategory, //JobCategory
        Language, //Language
        MilitaryStatus, //MilitaryStatus
        OrganizationalLevel, //OrganizationalLevel
        Sector, //Sector
        University, //University
        WorkingStatus, //WorkingStatus
        WorkingType, //WorkingType

    }
}
