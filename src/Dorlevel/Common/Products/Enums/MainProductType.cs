using System;
using System.Runtime.Serialization;

namespace Dorlevel.Common.Products.Enums
{
    /// <summary>
    /// Dorlevel uygulamalari icin Ana Urun Tipi
    /// </summary>
    [Serializable]
    [DataContract(Name="MainProductType",Namespace="http://www.dorlevel.com.tr/")]
    public enum MainProductType : Byte
    {
        /// <summary>
        /// Temelset
        /// </summary>
        [EnumMember]
        TemelSet = 0,
        /// <summary>
        /// Temelset Demirbas Modulu
        /// </summary>
        [EnumMember]
        Demirbas = 1,
        /// <summary>
        /// Insan Kaynaklari
        /// </summary>
        [EnumMember]
        InsanKaynaklari = 2,
        #region "ERP"
        /// <summary>
        /// Isletme
        /// </summary>
        [EnumMember]
        Isletme = 3,
        /// <summary>
        /// PerExtend
        /// </summary>
        [EnumMember]
        PerExtend = 4,
        /// <summary>
        /// NetFile
        /// </summary>
        [EnumMember]
        Netfile = 5,
        /// <summary>
        /// Extend
        /// </summary>
        [EnumMember]
        Extend = 7,
        /// <summary>
        /// NikOpenX
        /// </summary>
        [EnumMember]
        NikOpenX = 8,
        /// <summary>
        /// NetOpenX
        /// </summary>
        [EnumMember]
        NetOpenX = 9,
        /// <summary>
        /// CRM
        /// </summary>
        [EnumMember]
        CrmWeb = 10,
        /// <summary>
        /// NetPOS
        /// </summary>
        [EnumMember]
        NetPos = 11,
        #endregion
        #region "B2B"
        /// <summary>
        /// B2B
        /// </summary>
        [EnumMember]
        B2B = 13,
        #endregion
        #region "NetFlow"
        /// <summary>
        /// NetFlow
        /// </summary>
        [EnumMember]
        NetFlow = 14,
        #endregion
        #region "NTF"
        /// <summary>
        /// NTF
        /// </summary>
        [EnumMember]
        Ntf = 15,
        #endregion
        #region "NDF"
        [EnumMember]
        NDFPortal = 16,
        [EnumMember]
        NavigatorSmart = 17,
        #endregion

        [EnumMember]
        Diva = 18,

        [EnumMember]
        DocumentService = 19,

        [EnumMember]
        TigerHr = 20,
        
        #region "REST ENTEGRASYON"
        /// <summary>
        /// Temelset REST
        /// </summary>
        [EnumMember]
        TemelsetRest = 21,
        [EnumMember]
        NetHr = 22, 
        #endregion

        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        None = 99,

        // Sonraki sürümlerin adları (the HR product that the HR web configures as app 22; the SSO programs)
        HR = NetHr,
        DorlevelWeb = NetHr,
        DorlevelInsanKaynaklariYonetimi = NetHr,
        [EnumMember]
        SsoService = 23,
        [EnumMember]
        SsoAdmin = 24
    }
}
