// Stand-in for the DorlevelCOMLibrary50 COM type library (the ERP's core object, not published): the core handle that the payroll kernel hands to the print engine; plain stand-in (interface only).
namespace DorlevelCOMLibrary50
{
    public interface ICore
    {
    }
}
