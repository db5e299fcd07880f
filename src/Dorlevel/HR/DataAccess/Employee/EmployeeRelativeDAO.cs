namespace Dorlevel.HR.DataAccess.Employee
{
    public class EmployeeRelativeDAO
    {
        public static bool IsExistRelativeType(Dorlevel.HR.Entity.Employee.ByteRelativeTypeEnum relativeType, int? EmpId)
        {
            using (var persister = new global::Dorlevel.Framework.Persister.NPersister())
            {
                // The enum is cast to char because InternalRelativeType holds the type as a single
                // character.
                var query = persister.QueryOver<Dorlevel.HR.Entity.Employee.EmployeeRelativeEntity>().Where(c => c.EmployeeId == EmpId && c.InternalRelativeType == (char)relativeType);

                var entity = query.List();

                // All matching rows are loaded just to test for any.
                return entity.Count > 0;
            }
        }
    }
}
