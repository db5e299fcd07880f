namespace Dorlevel.HR.DataAccess.Employee
{
    public partial class EmployeeDAO
    {
        private static global::NHibernate.Criterion.Lambda.QueryOverProjectionBuilder<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameEntity> GetEmployeeNameListProjection(global::NHibernate.Criterion.Lambda.QueryOverProjectionBuilder<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameEntity> qob)
        {
            // Never dereferenced; it only names the alias targets in the WithAlias expressions, so
            // each alias matches a property of the result type.
            Dorlevel.HR.Entity.Employee.EmployeeNameSurnameEntity entity = null;
            // Grouping on all four selected columns collapses duplicate rows, so each employee
            // appears once even when the query joins to several rows.
            return qob.Select(f => f.EmployeeId).WithAlias(() => entity.EmployeeId).Select(f => f.Name).WithAlias(() => entity.Name).Select(f => f.Surname).WithAlias(() => entity.Surname).Select(f => f.EmployeeCode).WithAlias(() => entity.EmployeeCode).SelectGroup(f => f.EmployeeId).SelectGroup(f => f.Name).SelectGroup(f => f.Surname).SelectGroup(f => f.EmployeeCode);
        }

        private static global::NHibernate.Criterion.Lambda.QueryOverProjectionBuilder<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameActiveEntity> GetEmployeeWithCodeProjection(global::NHibernate.Criterion.Lambda.QueryOverProjectionBuilder<Dorlevel.HR.Entity.Employee.EmployeeNameSurnameActiveEntity> qob)
        {
            Dorlevel.HR.Entity.Employee.EmployeeNameSurnameActiveEntity entity = null;
            // Only these four columns are filled; any other property of the result type keeps its
            // default value.
            return qob.Select(f => f.EmployeeId).WithAlias(() => entity.EmployeeId).Select(f => f.Name).WithAlias(() => entity.Name).Select(f => f.Surname).WithAlias(() => entity.Surname).Select(f => f.EmployeeCode).WithAlias(() => entity.EmployeeCode).SelectGroup(f => f.EmployeeId).SelectGroup(f => f.Name).SelectGroup(f => f.Surname).SelectGroup(f => f.EmployeeCode);
        }

        private static global::NHibernate.Criterion.Lambda.QueryOverProjectionBuilder<Dorlevel.HR.Entity.Employee.EmployeeGeneralEntity> DefaultProjection(global::NHibernate.Criterion.Lambda.QueryOverProjectionBuilder<Dorlevel.HR.Entity.Employee.EmployeeGeneralEntity> qob)
        {
            Dorlevel.HR.Entity.Employee.EmployeeGeneralEntity entity = null;
            // Unlike the name projections, there is no grouping here, so duplicate rows from the
            // query are kept.
            return qob.Select(f => f.Active).WithAlias(() => entity.Active)
                      .Select(f => f.Name).WithAlias(() => entity.Name)
                      .Select(f => f.Surname).WithAlias(() => entity.Surname)
                      .Select(f => f.Code).WithAlias(() => entity.Code)
                      .Select(f => f.EmployeeCode).WithAlias(() => entity.EmployeeCode);
        }
    }
}
