namespace EFatura.Enums {
    
    
    /// <summary>
    /// Zarf kaydinin (TBLEFATZARF.TIP) tip kodlari; WelvetoService gonderilen fatura zarfini bu kodla ayirir
    /// (LogoService ayni yerde TIP == 1 sorar).
    /// </summary>
    [System.SerializableAttribute()]
    public enum EnvelopeContentTypeCodes {
        
        etInvoice = 1,
    }
}
