using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Kişisel bilgilerle ilgili metotlar.
    /// </summary>
    public class PersonalInfoDAO
    {
        /// <summary>
        /// Adaya ait iletişim bilgilerini getirir.
        /// </summary>
        /// <param name="id">cv id</param>
        /// <returns>İletişim bilgileri</returns>
        public static CvCommunicationEntity GetCommunicationDetails(int id)
        {
            using (NPersister persister = new NPersister())
            {
                // First throws InvalidOperationException when the CV has no communication row.
                // With several rows there is no ordering, so which one is returned is not fixed.
                return persister.QueryOver<CvCommunicationEntity>().Where(x => x.CvId == id).List<CvCommunicationEntity>().First<CvCommunicationEntity>();
            }
        }
    }
}
