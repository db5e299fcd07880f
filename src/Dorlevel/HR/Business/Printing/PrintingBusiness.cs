namespace Dorlevel.HR.Business.Printing
{
    using System;
    using DTO.Printing;
    using Framework.Core.Security.Account;
    using Framework.Utils.Extensions;
    using Dorlevel.Printing.Render;

    public class PrintingBusiness : IDisposable
    {
        public byte[] GeneratePdfStream(PrintingRequestDTO printingReq)
        {
            // The renderer is picked from the request's voucher type, and only its PDF bytes are
            // returned.
            PdfRenderDataDTO renderDto = PrintingRendererFactory.Create(printingReq.VoucherType).RenderAsPdf(printingReq);
            return renderDto.PrinterData;
        }

        /// <summary>
        /// Holds nothing to release.
        /// </summary>
        public void Dispose()
        {

        }

    }
}
