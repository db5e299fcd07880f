namespace Dorlevel.Common.Enum
{
    public enum AttachmentType
    {
        HyperLink = 0,
        DorlevelLink = 1,
        File = 2,
    }
}
