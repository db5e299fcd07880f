using Dorlevel.Common.Enum;
using System;

namespace Dorlevel.Common
{
    /// <summary>
    /// Oturum bilgilerini Dorlevel uygulamarıyla paylaşmak için kullanılacak alanlar
    /// </summary>
    public class NetContextInfo
    {
        #region Fields
        /// <summary>
        /// Dorlevel uygulamaları içerisinde icra edilen işlemlerde kullanıcı ayarları
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Dorlevel uygulamaları içerisinde icra edilen işlemlerde çalışan kullanıcının Şube numaral
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// Dorlevel uygulamaları içerisinde icra edilen işlemlerde çalışan kullanıcının Oturum Adı
        /// </summary>
        public string UserName { get; set; }


        /// <summary>
        /// Dorlevel uygulamaları içerisinde icra edilen işlemlerde çalışan kullanıcının Şirket Veritabanı Adı
        /// <remarks>Webserver uygulamaları icra edilen işlemlerde BasisClassHandle yerine bu alan kullanılacak</remarks>
        /// </summary>
        public string DbName { get; set; }

        /// <summary>
        /// Middle katmanında icra edilen işlemlerde kullanıcı ayarları
        /// </summary>
        public long BasisClassHandle { get; set; }

        /// <summary>
        /// Dorlevel uygulamaları içerisinde icra edilen işlemlerde kullanıcı ayarları geçerli mi?
        /// </summary>
        public bool Valid => BasisClassHandle > 0;

        /// <summary>
        /// DorlevelEntegratorUI ile geçici olarak haberleşen WebSocket Oturum ID si
        /// </summary>
        public string WebSocketSessionID { get; set; }

        /// <summary>
        /// Process ID 
        /// </summary>
        public int PID { get; set; }

        /// <summary>
        /// Dorlevel uygulamaların ID Değeri
        /// </summary>
        public Dorlevel.Common.Enum.DorlevelProgram DorlevelProgramId { get; set; }


        /// <summary>
        /// Kullanıcı sisteme giriş tarihi
        /// </summary>
        public DateTime LoginDate { get; set; }


        /// <summary>
        /// Dorlevel Kullanıcı Id
        /// </summary>
        public int DorlevelUserId { get; set; }


        /// <summary>
        /// DorlevelUserGroup Id
        /// </summary>
        public int Dorlevel_UserGrp { get; set; }

        /// <summary>
        /// AkisNo
        /// </summary>
        public int IsletmeKodu { get; set; }

        /// <summary>
        /// CariKulTipi
        /// </summary>
        public int CariKulTipi { get; set; }

        /// <summary>
        /// Log_Tutulacak
        /// </summary>
        public string Log_Tutulacak { get; set; }
        /// <summary>
        /// MuhKulTip
        /// </summary>
        public int MuhKulTip { get; set; }

        /// <summary>
        /// Dorlevel UYgulamalarında hangi modüllerin lisansı varsa dışarı dorlevel kullanıcıları ve yetkilerini gönderir
        /// </summary>
        public bool WorkPlaceVarMi { get; set; }

        /// <summary>
        /// Valid reads only BasisClassHandle, so setting these properties never makes a context
        /// valid; that needs a handle above zero.
        /// </summary>
        public string IleriGuvenlikSistemi { get; set; }

        /// <summary>
        /// An unset LanguageId stays 0, like the other int properties here, with no range check.
        /// </summary>
        public int LanguageId { get; set; }

        /// <summary>
        /// An unset bool is false, so a fresh context reports Merkezmi and EsnekYapVarMi as false
        /// until a caller sets them.
        /// </summary>
        public bool Merkezmi { get; set; }

        public bool EsnekYapVarMi { get; set; }

        /// <summary>
        /// NetKey and IleriGuvenlikSistemi stay null until set; nothing here fills them.
        /// </summary>
        public string NetKey { get; set; }

        #endregion
    }
}
