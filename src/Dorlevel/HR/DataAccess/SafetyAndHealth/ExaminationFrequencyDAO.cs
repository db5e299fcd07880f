using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.Framework.Core.DataAccess.Result;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
	public class ExaminationFrequencyDAO
	{
        /// <summary>
        /// Each call opens a new persister and commits before disposal. An exception from
        /// SaveOrUpdate skips the commit.
        /// </summary>
        public static void Save(ExaminationFrequencyEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.SaveOrUpdate(entity);
                persister.Commit();
            }
        }


        public static void Delete(ExaminationFrequencyEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }
    }
}
