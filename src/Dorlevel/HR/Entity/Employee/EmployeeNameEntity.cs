using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeNameEntity : CodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Name alanı ile aynı değeri taşıyan kod alanı.
        /// </summary>
        [HRDisplayName(LangEmployee.P10083)]
        [SkipValidation]
        public override string Code
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>
        /// Kod atanmışsa Name alanını gösterdiğimiz alan.
        /// </summary>
        public override string Description
        {
            get
            {
                if (Code.NotAssigned())
                    return string.Empty;
                else
                    return string.Format(@"{0}", Name);
                   
            }
        }

        /// <summary>
        /// Çalışanın AD SOYADI
        /// </summary>
        [HRDisplayName(LangEmployee.P10159)]
        [HRCustomStringLength(50, 21)]
        public override string Name { get; set; }

        public override string EID
        {
            get { return Code; }
        }

        /// <summary>
        /// Çalışanın yapı içindeki ID'si
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// EntityID değişikliği yapmak için auto'yu kapatır.
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// The employee's id (046 EmployeeDAO.GetEmployeeName/GetEmployeeSurname project it)
        /// </summary>
        public virtual int Id { get; set; }
    }
}
