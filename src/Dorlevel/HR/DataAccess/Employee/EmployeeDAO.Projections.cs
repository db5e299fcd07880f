using System;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.HR.Entity.Employee;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;

namespace Dorlevel.HR.DataAccess.Employee
{
    public partial class EmployeeDAO
    {
        /// <summary>
        /// Selects the identifier and every mapped plain property of T under its own name, for AliasToBean&lt;T&gt;.
        /// </summary>
        private static QueryOverProjectionBuilder<T> AliasProjections<T>(QueryOverProjectionBuilder<T> builder)
        {
            var metadata = SessionManager.SessionFactory.GetClassMetadata(typeof(T));

            if (metadata.IdentifierPropertyName != null)
            {
                builder.Select(Projections.Property(metadata.IdentifierPropertyName).As(metadata.IdentifierPropertyName));
            }

            for (int i = 0; i < metadata.PropertyNames.Length; i++)
            {
                var type = metadata.PropertyTypes[i];
                if (type.IsAssociationType || type.IsCollectionType || type.IsComponentType)
                {
                    continue;
                }

                builder.Select(Projections.Property(metadata.PropertyNames[i]).As(metadata.PropertyNames[i]));
            }

            return builder;
        }

        /// <summary>
        /// The employee projection of the searches (Search, SearchSupervisor): every mapped plain property of EmployeeEntity.
        /// </summary>
        private static Func<QueryOverProjectionBuilder<EmployeeEntity>, QueryOverProjectionBuilder<EmployeeEntity>> SelectList()
        {
            return x => AliasProjections<EmployeeEntity>(x);
        }

        /// <summary>
        /// The projection of the education participant search: every mapped plain property of EmployeeEducationParticipantEntity.
        /// </summary>
        private static Func<QueryOverProjectionBuilder<EmployeeEducationParticipantEntity>, QueryOverProjectionBuilder<EmployeeEducationParticipantEntity>> SelectListForParticipant()
        {
            return x => AliasProjections<EmployeeEducationParticipantEntity>(x);
        }
    }
}
