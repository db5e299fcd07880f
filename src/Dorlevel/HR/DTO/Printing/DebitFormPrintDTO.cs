using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Common;

using Dorlevel.HR.Entity.Helper;


namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Everything one debit form printout needs: the form header, its items, the receiver and the
    /// deliverer.
    /// </summary>
    public class DebitFormPrintDTO 
    {

     
        public DebitFormDTO DebitForm { get; set; }

        /// <summary>
        /// Items use DebitFormItemDTO, not DebitFormItemPrintDTO.
        /// </summary>
        public  IList<DebitFormItemDTO>  DebitFormItemList { get; set; }



        public DebitReceiverPrintingEmployeeDTOcs ReceiverEmployee { get; set; }

       
        public DebitDelivererPrintingEmployeeDTO DelivererEmployee  { get; set; }
    }

}
