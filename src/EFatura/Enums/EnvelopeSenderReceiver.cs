namespace EFatura.Enums {
    
    
    /// <summary>
    /// Zarfin gelen/giden bilgisi (EnvelopeHelper.ProcessDocumentWithoutResponse'un ioType degeri: 1 gonderilen, 2 alinan);
    /// entegratorden alinan zarflar alinan (er) olarak islenir.
    /// </summary>
    [System.SerializableAttribute()]
    public enum EnvelopeSenderReceiver {
        
        er = 2,
    }
}
