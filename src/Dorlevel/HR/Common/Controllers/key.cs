// Field names that the organ lookup (OrganDefinitionController.GetOrgans) hands to NJson as the fields to serialize.
namespace Dorlevel.HR.Common.Controllers
{
    public static class key
    {
        public static class Organ
        {
            public const string Id = "Id";
            public const string Code = "Code";
            public const string Name = "Name";
            public const string Description = "Description";
        }
    }
}
