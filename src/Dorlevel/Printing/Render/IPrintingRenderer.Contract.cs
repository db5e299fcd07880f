namespace Dorlevel.Printing.Render
{
    using Dorlevel.HR.DTO.Printing;

    /// <summary>
    /// Renders a voucher (absentee, employee, debit, education form) with its printing design:
    /// for the printer (graphic data) or as a PDF. PrintingRendererFactory creates one by voucher type.
    /// </summary>
    public interface IPrintingRenderer
    {
        PrinterRenderDataDTO Render(PrintingRequestDTO model);

        PdfRenderDataDTO RenderAsPdf(PrintingRequestDTO model);
    }
}
