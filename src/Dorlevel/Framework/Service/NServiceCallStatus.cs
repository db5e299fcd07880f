namespace Dorlevel.Framework.Service
{
    /// <summary>
    /// Servis çağrısının sonuç durumu (eski sürümlerin adları da aynı değerlerle korunur)
    /// </summary>
    public enum NServiceCallStatus
    {
        OK = 0,
        Ok = OK,
        Success = OK,
        Successfull = OK,
        Failed = 1,
        Failure = Failed,
        ExecutionFailed = 2,
        Error = 3,
        TechnicalError = 4,
        ExceptionOccured = 5,
        Exception = ExceptionOccured
    }
}
