using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Api
{
    /// <summary>
    /// Groups an employee's sections under one EmployeeId, which is also the EID.
    /// </summary>
    public class EmployeeRoot : NEntity
    {
       
       public int EmployeeId { get; set; }

       public EmployeeEntity Employee { get; set; }

       public EmployeeIdentityEntity Identity { get; set; }
       
       public EmployeeCommunicationEntity Communication { get; set; }
       
       public BanksAccountEntity BanksAccount { get; set; }
       
       public BodySizesEntity BodySize { get; set; }

       public Employee.EmployeeStudyEntity Study { get; set; }

       /// <summary>
       /// Only Employee gets defaults. A missing one is created as white-collar and active. An
       /// existing one keeps every value already set, and only nulls are filled. The other sections
       /// are left as they are, and calling this twice changes nothing more.
       /// </summary>
       public void SetDefaults()
       {

           //EmployeeEntity
           if (this.Employee == null) 
           {
               EmployeeEntity employee = new EmployeeEntity();
               employee.EmployeeCollar = EmployeeCollarTypeEnum.WhiteCollar;
               employee.Active = YesNoEnum.Yes;

               this.Employee = employee;
           }
            else
           {
               this.Employee.EmployeeCollar = this.Employee.EmployeeCollar ?? EmployeeCollarTypeEnum.WhiteCollar;
               this.Employee.Active = this.Employee.Active ?? YesNoEnum.Yes;

           }

           
       }

        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }
    }
}
