namespace ValvaTia.Shared.Models.WrapperModels
{
    /// <summary>
    /// Servis çağrılarının sonucu: başarılı ise Data, değilse Message.
    /// </summary>
    public class Result<T>
    {
        public bool Succeeded { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }

    public class SuccessResult<T> : Result<T>
    {
        public SuccessResult()
        {
            Succeeded = true;
        }

        public SuccessResult(T data) : this()
        {
            Data = data;
        }
    }

    public class ErrorResult<T> : Result<T>
    {
        public ErrorResult()
        {
            Succeeded = false;
        }

        public ErrorResult(string message) : this()
        {
            Message = message;
        }
    }
}
