using System;
using System.Security.Permissions;

namespace Dorlevel.Infrastructure.Web.Client.Common
{
    /// <summary>
    /// Dorlevel uygulamalarının kullanbilecegi hata durumları
    /// </summary>
    public sealed class DorlevelException : Exception
    {
        /// <summary>
        /// Hata durumu kodu
        /// </summary>
        public int ResultCode { get; private set; }

        /// <summary>
        /// Holds the text passed to the constructor. It is kept apart from Message because Message
        /// is overridden to add the code.
        /// </summary>
        public string ResultMessage { get; private set; }

        /// <summary>
        /// Yeni bir DorlevelException oluşturur
        /// </summary>
        public DorlevelException() { }

        /// <summary>
        /// Belirtilen hata mesajı ile birlikte DorlevelException oluşturur
        /// </summary>
        /// <param name="message"></param>
        public DorlevelException(string message)
            : this(message, null)
        {
        }

        /// <summary>
        /// Belirtilen oluşturucu hata mesajı ile birlikte DorlevelException oluşturur
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public DorlevelException(string message, Exception inner)
            : this(0, message, inner)
        {
        }

        /// <summary>
        /// Belirtilen hata kodu,hata mesajı ile birlikte DorlevelException oluşturur
        /// </summary>
        /// <param name="resultCode"></param>
        /// <param name="message"></param>
        public DorlevelException(int resultCode, string message)
            : this(resultCode, message, null)
        {
        }

        /// <summary>
        /// Belirtilen hata kodu,oluşturucu hata mesajı ile birlikte DorlevelException oluşturur
        /// </summary>
        /// <param name="resultCode"></param>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public DorlevelException(int resultCode, string message, Exception inner)
            : base(message, inner)
        {
            ResultCode = resultCode;
            ResultMessage = message;
        }

        public override string Message
        {
            get
            {
                // A code of 0 means "no code". The message-only constructors pass 0, so their
                // Message is the plain text.
                if (ResultCode != 0)
                {
                    // The code is printed in decimal after the prefix, e.g. code 1003 with
                    // "Lisans" gives "Lisans (0x1003)".
                    return string.Format("{0} (0x{1})", ResultMessage, ResultCode);
                }
                // The parameterless constructor leaves ResultMessage null, so Message returns null
                // here instead of the base default text.
                return ResultMessage;
            }
        }
    }
}
