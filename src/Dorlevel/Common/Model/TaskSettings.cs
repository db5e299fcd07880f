using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using System.Collections.Generic;

namespace Dorlevel.Common.Model
{
    /// <summary>
    /// Settings for one scheduled task. Both constructors ensure NETSISSESSION and PARAMS are never
    /// null after construction.
    /// </summary>
    public class TaskSettings : ITaskSettings
    {
        //etkinliği işleyecek kod ( Native code )
        public  string CODE { get; set; }
        // etkinliği işleyecek kodun dili
        public  CodeLanguage LANGUAGE { get; set; }
        //etkinlik  DORLEVEL Oturum bilgileri 
        public IDorlevelSession NETSISSESSION { get; set; }
     
        //Derlenecek Uygulamanın DLL Assembly Name i veritabanından buraya getirilecek
        public string ASSEMBLYNAME { get; set; }
        // Derlenecek Uygulamanın exe Name i veritabanından buraya getirilecek
        public string FILENAME { get; set; }
        // Derlenecek Uygulamanın Çalıştırıldığında Argumentleri Veritabanından getirilir
        public string ARGUMENT { get; set; }

        // Ön Tanımlı Görev Programı Tipi
        public PreDefinedTaskType PREDEFINEDTASKTYPE { get; set; }
        //Ön Tanımlı Görev Programı için Uygulamaya aktarılacak dinamik veri
        public object Data { get; set; }
        
        
        //Ön Tanımlı Görev Programı için dinamik tarih datası ( gün  olarak ) örnek : -1 ise element TODAY-1 tarihine Göre atanır
        // hesaplama işlemi consumer tarafından yapılır
        public int DYNAMICDATE { get; set; } = 0;

        // [Sn] Bazı bilgi ekranları görev çalışma sonuçlarından verilere gencellik ekleyecektir.
        // güncelliği anlık olarak çalıştırmak için sunucu konsol uygulamalarına gerkesinim duyulacaktır.
        // date tetikleme belirtilen saniyede çalışacaktır
        public int TIMEOUT { get; set; } = 0;

        //Sql Script ile çalıştırılacak type ise minumum kaç kayıt dönmesi gerektiği
        public int SQLRECCOUNT { get; set; } = 0;



        //Etkinliği işleyecek kodun Oturum ile ilgili Argumentleri
        //Kurumsal Adı, 
        //Donem/calisma yılı
        //Anonim
        public List<TaskParam> PARAMS { get; set; }
         
       

        // Log mail gidip gitmeyeceği bilgilendirilir.
        public bool SendNotification { get; set; } = true;

        /// <summary>
        /// SYSTEMTASK defaults to false, both here and in each constructor.
        /// </summary>
        public bool SYSTEMTASK { get; set; } = false;


        // Özel Cron Çalıştırılırsa menajer CUSTOMCRONEXPRESSION ekler
        public string CUSTOMCRONEXPRESSION { get; set; } = null;
        // Haftalık rutinlerde belirtilen günler
        public string DAYS { get; set; } = null;


        /// <summary>
        /// Scheduler Task  Constructor
        /// </summary>
        public TaskSettings()
        {
            // These repeat the property initializers. The main effect is a new empty session and
            // PARAMS list.
            this.NETSISSESSION = new DorlevelSession();
            this.PARAMS = new List<TaskParam>();
            this.DYNAMICDATE = 0;
            this.TIMEOUT = 0;
            this.SQLRECCOUNT = 0;
            this.SendNotification = true;
            this.SYSTEMTASK = false;
        }

        /// <summary>
        ///   Scheduler Task  Constructor
        ///   Parametreden gelen Kurum adı ile ilişkiselliği olduğunu garanti etmek için  oluşturuldu 
        ///   Parametrede gelen
        /// </summary>
        /// <param name="_COMPANYNAME">  Kurum Adı . Not: Bağlantının  oturum ile ilişkiselliğini  sağlar-düzenler ( default data )  </param>
        /// <param name="_BRANCHCODE">  Donem . Not: Bağlantının  oturum ile ilişkiselliğini  sağlar-düzenler ( default data  /  DB Provider Config ) </param>
        public TaskSettings(string _COMPANYNAME, int _BRANCHCODE)
        {
            // TIMEOUT is not set here. It keeps its initializer value of 0.
            this.DYNAMICDATE = 0;
            this.SQLRECCOUNT = 0;
            this.NETSISSESSION = new DorlevelSession();
            // The session takes the given branch and company, so the task's connection matches
            // them.
            this.NETSISSESSION.BRANCHCODE = _BRANCHCODE;
            this.NETSISSESSION.COMPANYNAME = _COMPANYNAME;
            this.PARAMS = new List<TaskParam>();
            this.SendNotification = true;
            this.SYSTEMTASK = false;
        }

    }

    /// <summary>
    /// Company, branch, database and user details that go with a task's session.
    /// </summary>
    public class DorlevelSession : IDorlevelSession
    {

        public int BRANCHCODE { get; set; }
        public string COMPANYNAME { get; set; }

        public DbProviderType DBTYPE { get; set; }
        public string DBUSERNAME { get; set; }
        public string DBUSERPASSWORD { get; set; }

        public string USERNAME { get; set; }
        public string USERPASSWORD { get; set; }
        public int SSOUSERID { get; set; }
    }
}
