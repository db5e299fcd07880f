using System;

namespace EFatura.Enums
{
    /// <summary>
    /// Maps each StateCodeType to a fixed status text. The texts are upper-case and mostly ASCII.
    /// </summary>
    public class StateCodeValue
    {
        /// <summary>
        /// Returns a non-null text for every listed code. Two different codes share one text, so a
        /// text cannot be mapped back to a single code.
        /// </summary>
        public static string GetStateDescription(EFatura.Enums.StateCodeType stateCode)
        {
            switch (stateCode)
            {
                case EFatura.Enums.StateCodeType.stEnvelopeInQueu: return "ZARF KUYRUGA EKLENDI";
                case EFatura.Enums.StateCodeType.stEnvelopeInProcess: return "ZARF ISLENIYOR";
                case EFatura.Enums.StateCodeType.stNotZipFile: return "ZIP DOSYASI DEGIL";
                case EFatura.Enums.StateCodeType.stInvalidEnvelopeId: return "ZARF ID UZUNLUGU GECERSIZ";
                case EFatura.Enums.StateCodeType.stEnvelopeCannotCopiedFromArchive: return "ZARF ARSIVDEN_KOPYALANAMADI";
                case EFatura.Enums.StateCodeType.stZipCannotOpen: return "ZIP ACILAMADI";
                case EFatura.Enums.StateCodeType.stMustContainZipFile: return "ZIP BIR DOSYA ICERMELI";
                case EFatura.Enums.StateCodeType.stIsNotXmlFile: return "XML DOSYASI DEGIL";
                // This text ends with a space, so exact string comparisons against it must include
                // that space.
                case EFatura.Enums.StateCodeType.stIdAndXmlFileNameMustBeSame: return "ZARF ID VE XML DOSYASININ ADI AYNI OLMALI ";
                case EFatura.Enums.StateCodeType.stDocumentCannotParse: return "DOKUMAN AYRISTIRILAMADI";
                case EFatura.Enums.StateCodeType.stEnvelopeIdNotFound: return "ZARF ID YOK";
                case EFatura.Enums.StateCodeType.stIdAndZipFileNameMustBeSame: return "ZARF ID VE ZIP DOSYASI ADI AYNI OLMALI";
                case EFatura.Enums.StateCodeType.stInvalidVersion: return "GECERSIZ_VERSIYON";
                case EFatura.Enums.StateCodeType.stSchematronError: return "SCHEMATRON KONTROL SONUCU HATALI";
                case EFatura.Enums.StateCodeType.stXmlSchemaError: return "XML SEMA KONTROLUNDEN GECEMEDI";
                case EFatura.Enums.StateCodeType.stSignOwnerCannotBeIdentified: return "IMZA SAHIBI TCKN VKN ALINAMADI";
                case EFatura.Enums.StateCodeType.stSignCannotSave: return "IMZA KAYDEDILEMEDI";
                case EFatura.Enums.StateCodeType.stAuthorizationError: return "YETKI KONTROL EDILEMEDI";
                case EFatura.Enums.StateCodeType.stSenderAuthorizationError: return "GONDERICI BIRIM YETKISI YOK";
                case EFatura.Enums.StateCodeType.stPostboxAuthorizationError: return "POSTA KUTUSU YETKISI YOK";
                case EFatura.Enums.StateCodeType.stSignAuthorizationError: return "IMZA YETKISI KONTROL EDILEMEDI";
                case EFatura.Enums.StateCodeType.stSignOwnerNotAuthorized: return "IMZA SAHIBI YETKISIZ";
                case EFatura.Enums.StateCodeType.stAddressError: return "ADRES KONTROL EDILEMEDI";
                case EFatura.Enums.StateCodeType.stAddressNotFound: return "ADRES BULUNAMADI";
                case EFatura.Enums.StateCodeType.stSystemResponseCannotBePrepared: return "SISTEM YANITI HAZIRLANAMADI";
                // stSystemErrorOccured below returns this same text.
                case EFatura.Enums.StateCodeType.stSystemError: return "SISTEM HATASI";
                case EFatura.Enums.StateCodeType.stEnvelopeHandledSuccessfully: return "ZARF BASARIYLA ISLENDI";
                case EFatura.Enums.StateCodeType.stDocumentCannotSendToAddress: return "DOKUMAN BULUNAN ADRESE GONDERILEMEDI";
                case EFatura.Enums.StateCodeType.stSystemResponseNot: return "HEDEFTEN SISTEM YANITI GELMEDI";
                case EFatura.Enums.StateCodeType.stSystemResponseErrorFromDestination: return "HEDEFTEN SISTEM YANITI BASARISIZ GELDI";
                case EFatura.Enums.StateCodeType.stSuccessful: return "BASARIYLA TAMAMLANDI";
                case EFatura.Enums.StateCodeType.stMD5HashError: return "OZET DEGERLER ESIT DEGIL";
                case EFatura.Enums.StateCodeType.stExistingEnvelopeId: return "ZARF ID SISTEMDE MEVCUT";
                case EFatura.Enums.StateCodeType.stEnvolopeCouldNotBeArchived: return "ZARF ARSIVE EKLENEMEDI";
                case EFatura.Enums.StateCodeType.stEnvolpedCouldNotBeQueued: return "ZARF KUYRUGA EKLENEMEDI";
                case EFatura.Enums.StateCodeType.stEnvelopeIdCouldNotBeFound: return "ZARF ID BULUNAMADI";
                case EFatura.Enums.StateCodeType.stSystemErrorOccured: return "SISTEM HATASI";
                case EFatura.Enums.StateCodeType.stInvalidEnvelopeFileName: return "GECERSIZ ZARF ADI";
                // This is the only text with non-ASCII Turkish letters, so its output depends on
                // the encoding that carries it.
                case EFatura.Enums.StateCodeType.stBlackList: return "KARA LİSTEDENİZ. PAKET GÖNDERMEYE VE SORGULAMAYA YETKİNİZ YOKTUR";
                // Any value without a case, such as a newly added StateCodeType member or an int
                // cast to the enum, throws here instead of getting a fallback text. Each new
                // member therefore needs its own case.
                default: throw new Exception("State description cannot found.");
            }
        }
    }
}
