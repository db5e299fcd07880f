/*
 * Maps a voucher type to a new renderer for that form, creating a fresh object on each call. The
 * private constructor keeps the factory itself from being instantiated.
 */
namespace Dorlevel.Printing.Render
{
    using Dorlevel.HR.Entity.Enums;

    /// <summary>
    /// Printing Template Renderer Factory Class
    /// </summary>
    public class PrintingRendererFactory
    {
        private PrintingRendererFactory() { }

        /// <summary>
        /// Voucher type a göre IPrintingRenderer oluşturur
        /// </summary>
        public static IPrintingRenderer Create(VoucherTypeEnum voucherType)
        {
            switch (voucherType)
            {
                case VoucherTypeEnum.AbsenteeForm:
                    return new AbsenteePrintingRender();
                case VoucherTypeEnum.DebitForm:
                    return new DebitPrintingRender();
                case VoucherTypeEnum.EducationForm:
                    return new EducationFormPrintingRender();
                case VoucherTypeEnum.EmployeeForm:
                    return new EmployeePrintingRender();
                // Any voucher type without a case here yields null, so callers must check the
                // result before rendering.
                default:
                    return null;
            }
        }
    }
}
