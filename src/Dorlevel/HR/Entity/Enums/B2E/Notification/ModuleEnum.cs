using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E.Notification
{
    /*
          	Modül numaraları
         
             1 -> Ücretli Devamsızlık/İzin
             2 -> Anket/Test
             3 -> Performans
             4 -> Alım/Seçme
             5 -> Eğitim
             6 -> Bordro
             7 -> Özlük
             8 -> Şikayet Yönetimi
             9 -> Organizasyon-Pozisyon
             10 -> Çalışan
    */

    public enum ModuleEnum
    {
        /// <summary>
        /// Each value must match the module number listed in the comment above, so members cannot
        /// be renumbered apart from that list.
        /// </summary>
        Leave = 1,
        SurveyTest = 2,
        Performance = 3,
        Recruit = 4,
        Education = 5,
        Finance = 6,
        PersonalInfo = 7,
        SuggestionComplaint = 8,
        Organisation = 9,
        Employee = 10
    }
}
