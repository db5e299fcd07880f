/*
 * Picks a print metadata generator for a voucher type. Each generator does two jobs: it serializes
 * the DTO types a design for that voucher can bind to, and it lists a stored design's user
 * parameters. Callers obtain a generator from the static Create method and then call it through
 * IMetaDataGenerator.
 */
namespace Dorlevel.Printing.Render
{
    using HR.DataAccess.Common;
    using HR.DTO.Absentee;
    using HR.DTO.Debit;
    using HR.DTO.Employee;
    using HR.DTO.Printing;
    using HR.Entity.Design;
    using HR.Entity.Enums;
    using Framework.Utils.Extensions;
    using Microsoft.Reporting.WinForms;

    public class PrintingMetaDataGeneratorFactory
    {
        /// <summary>
        /// A private constructor stops anyone from creating an instance, so Create is the only way
        /// in.
        /// </summary>
        private PrintingMetaDataGeneratorFactory()
        {

        }

        /// <summary>
        /// Covers the four voucher types listed in the switch. Any other value returns null, so
        /// callers must check the result before they use it.
        /// </summary>
        public static IMetaDataGenerator Create(VoucherTypeEnum voucherType)
        {
            switch (voucherType)
            {
                case VoucherTypeEnum.AbsenteeForm: return new AbsenteeMetaDataGenerator();
                case VoucherTypeEnum.DebitForm: return new DebitMetaDataGenerator();                
                case VoucherTypeEnum.EducationForm: return new EducationMetaDataGenerator();
                case VoucherTypeEnum.EmployeeForm: return new EmployeeMetaDataGenerator();
                default: return null;
            }
        }
    }

    class AbsenteeMetaDataGenerator : IMetaDataGenerator
    {
        public string GenerateDesignMetaData()
        {            
            // Passes both the absentee and the employee DTO types, so a design can bind fields
            // from either.
            return PrintingMetaDataSerializer.Generate(typeof(AbsenteeDTO), typeof(EmployeeDTO));
        }

        /// <summary>
        /// Loads the design by id and returns null when NotAssigned reports no design. Otherwise it
        /// loads the stored XmlData as a base64 design into a new PrintingVoucherReport and returns
        /// the user parameters that report finds.
        /// </summary>
        public string[] GetUserParameters(long designId)
        {
            DesignEntity design = DesignDAO.GetById(designId);
                        
            if (design.NotAssigned())
                return null;

            var vr = new PrintingVoucherReport();
            vr.LoadBase64Design(design.XmlData);

            return vr.GetUserParameters();
        }
    }

    class EmployeeMetaDataGenerator : IMetaDataGenerator
    {
        public string GenerateDesignMetaData()
        {
            // Employee designs bind to EmployeeDTO alone.
            return PrintingMetaDataSerializer.Generate(typeof(EmployeeDTO));
        }

        /// <summary>
        /// Follows the same lookup, null check and base64 loading as the absentee generator.
        /// </summary>
        public string[] GetUserParameters(long designId)
        {
            DesignEntity design = DesignDAO.GetById(designId);

            if (design.NotAssigned())
                return null;

            var vr = new PrintingVoucherReport();
            vr.LoadBase64Design(design.XmlData);

            return vr.GetUserParameters();
        }
    }

    class DebitMetaDataGenerator : IMetaDataGenerator
    {

        public string GenerateDesignMetaData()
        {
            // Debit designs can bind to four types: the form items, the form, and the deliverer
            // and receiver employee DTOs.
            return PrintingMetaDataSerializer.Generate(typeof(DebitFormItemDTO), typeof(DebitFormDTO), typeof(DebitDelivererPrintingEmployeeDTO), typeof(DebitReceiverPrintingEmployeeDTOcs));
        }

        /// <summary>
        /// Follows the same design lookup and parameter extraction as the other generators.
        /// </summary>
        public string[] GetUserParameters(long designId)
        {
            DesignEntity design = DesignDAO.GetById(designId);
                        
            if (design.NotAssigned())
                return null;

            var vr = new PrintingVoucherReport();
            vr.LoadBase64Design(design.XmlData);

            return vr.GetUserParameters();
        }
    }

    class EducationMetaDataGenerator : IMetaDataGenerator
    {
        public string GenerateDesignMetaData()
        {
            // Education designs combine the employee printing DTO with the printing namespace's
            // general education info DTO.
            return PrintingMetaDataSerializer.Generate(typeof(EmployeePrintingDTO), typeof(HR.DTO.Printing.EducationGeneralInfoDTO));
        }

        /// <summary>
        /// Returns null for a design that is not assigned, and otherwise returns the parameters
        /// read from its decoded XmlData.
        /// </summary>
        public string[] GetUserParameters(long designId)
        {
            DesignEntity design = DesignDAO.GetById(designId);

            if (design.NotAssigned())
                return null;

            var vr = new PrintingVoucherReport();
            vr.LoadBase64Design(design.XmlData);

            return vr.GetUserParameters();
        }
    }
}
