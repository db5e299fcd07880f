using System;
using System.ServiceModel;
using System.Xml;
using Dorlevel.EFatura.Service;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Runtime.Serialization;
using EFatura.Enums;
using System.Runtime.ExceptionServices;



namespace Dorlevel.EFatura.Service
{
    /// <summary>
    /// The fault detail is serialized under this namespace. Changing it changes the fault contract
    /// that clients deserialize.
    /// </summary>
    [DataContract(Namespace = "http://gib.gov.tr/vedop3/eFatura")]
  [Serializable]
  public class EFaturaFault
  {
      [DataMember()]
      public string ErrorMessage { get; set; }
      [DataMember()]
      public string ExceptionMessage { get; set; }


      public EFaturaFault(string errorMessage, string exceptionMessage)
          : this(errorMessage)
      {
          this.ExceptionMessage = exceptionMessage;
      }


      public EFaturaFault(string errorMessage)
      {
        this.ErrorMessage = errorMessage;
      }

      /// <summary>
      /// Builds the typed WCF fault. With an empty ExceptionMessage, the detail carries only
      /// ErrorMessage and the fault code has no namespace. Otherwise the detail carries both
      /// messages and the code is qualified with the e-Fatura namespace. The reason is always
      /// "code:message\n" followed by the exception message, e.g. "1200:desc\n" when there is no
      /// detail.
      /// </summary>
      public static FaultException<EFaturaFault> GetNewFaultException(EFaturaException e)
      {
          if (e.ExceptionMessage.Equals(string.Empty))
              return new FaultException<EFaturaFault>
              (
                  new EFaturaFault(e.ErrorMessage)
                  , new FaultReason(e.ErrorCode.ToString() + ":" + e.ErrorMessage + "\n" + e.ExceptionMessage)
                  , new FaultCode(e.ErrorCode.ToString())
                  );
          else
              return new FaultException<EFaturaFault>
              (
                  new EFaturaFault(e.ErrorMessage, e.ExceptionMessage)
                  , new FaultReason(e.ErrorCode.ToString() + ":" + e.ErrorMessage + "\n" + e.ExceptionMessage)
                  , new FaultCode(e.ErrorCode.ToString(), "http://gib.gov.tr/vedop3/eFatura")
                  );
      }


      /// <summary>
      /// Any other exception becomes a SystemError that keeps only its Message. Its type, stack
      /// trace and inner exceptions are not carried into the fault.
      /// </summary>
      public static FaultException<EFaturaFault> GetNewFaultException(Exception e)
      {
          EFaturaException ex = null;
          if (e is EFaturaException)
              ex = (EFaturaException)e;
          else
              ex = new SystemError(e.Message);
          return GetNewFaultException(ex);
      }




      /// <summary>
      /// SOAP variant for asmx services. EFatura errors get a soap:Receiver code, "code:message"
      /// text and an en-US language tag. Other exceptions get the client fault code and code 0 in
      /// the detail.
      /// </summary>
      public static SoapException GetSoapException(Exception e)
      {
          if (e is EFaturaException)
          {
              EFaturaException fex = e as EFaturaException;
              var r = fex.ErrorCode;
              SoapException se = new SoapException(r.ToString() + ":" + fex.ErrorMessage, new XmlQualifiedName("soap:Receiver", ""), "", "", "en-US", GetSoapXml(fex.ErrorCode, fex.ErrorMessage), null, null);
              return se;
          }
          else
          {
              SoapException se = new SoapException(e.Message, SoapException.ClientFaultCode, "", GetSoapXml(0, e.Message));
              return se;
          }

      }

      /// <summary>
      /// Shape of the result: env:Detail (SOAP 1.2 namespace) &gt; ns3:EFaturaFault &gt; code and
      /// msg. The code and msg children have no namespace.
      /// </summary>
      private static XmlNode GetSoapXml(int errorCode, string errorMessage)
      {
          XmlDocument d = new XmlDocument();
          XmlNode rootnode = d.CreateNode(XmlNodeType.Element, "env", "Detail", "http://www.w3.org/2003/05/soap-envelope");
          XmlElement xElement = d.CreateElement("ns3", "EFaturaFault", "http://gib.gov.tr/vedop3/eFatura");
          xElement.SetAttribute("xmlns:xmime", "http://www.w3.org/2005/05/xmlmime");
          XmlNode codeNode = d.CreateNode(XmlNodeType.Element, "code", "");
          codeNode.InnerText = errorCode.ToString();
          xElement.AppendChild(codeNode);

          XmlNode messageNode = d.CreateNode(XmlNodeType.Element, "msg", "");
          messageNode.InnerText = errorMessage;
          xElement.AppendChild(messageNode);
          rootnode.AppendChild(xElement);
          return rootnode;

      }
  }

    /// <summary>
    /// The base Exception gets no message here, so callers read ErrorCode, ErrorMessage and
    /// ExceptionMessage instead of Message. ExceptionMessage is "" unless the two-argument
    /// constructor supplied one.
    /// </summary>
    public class EFaturaException : Exception
    {
        private short fErrorCode;
        public EFaturaException(StateCodeType stateCode, string message) : this(stateCode)
        {
            fExceptionMessage = message;
        }


        private string fErrorMessage = "";
        private string fExceptionMessage = "";
        public EFaturaException(StateCodeType stateCode)
        {
            // Explicit cast to short. An enum value outside -32768..32767 would wrap in an
            // unchecked context.
            fErrorCode = (short)stateCode;
            // The description is looked up once and fixed for the exception's lifetime.
            fErrorMessage = StateCodeValue.GetStateDescription(stateCode);
        }
        public short ErrorCode
        {
            get { return fErrorCode; }
        }
        public string ErrorMessage
        {
            get { return fErrorMessage; }
        }

        public string ExceptionMessage
        {
            get { return fExceptionMessage; }
        }
    }


    /// <summary>
    /// Each subclass fixes one state code. Only XmlSchemaException, DocumentCannotParseException
    /// and SystemError carry an extra detail message.
    /// </summary>
    public class MD5HashException : EFaturaException
    {
        public MD5HashException()
            : base(StateCodeType.stMD5HashError)
        {
        }
    }

    public class ZipFileExctractException : EFaturaException
    {
        public ZipFileExctractException()
            : base(StateCodeType.stNotZipFile)
        {
        }
    }

    public class ZipFileNameException : EFaturaException
    {
        public ZipFileNameException()
            : base(StateCodeType.stIdAndZipFileNameMustBeSame)
        {
        }
    }

    public class EnvelopeNotFoundException : EFaturaException
    {
        public EnvelopeNotFoundException()
            : base(StateCodeType.stEnvelopeIdNotFound)
        {
        }
    }

    public class XmlSchemaException : EFaturaException
    {
        public XmlSchemaException(string message) : base(StateCodeType.stXmlSchemaError,message)
        {
        }
    }

    public class XmlSignException : EFaturaException
    {
        public XmlSignException() : base(StateCodeType.stSignOwnerCannotBeIdentified)
        {
        }
    }

    public class DocumentCannotParseException : EFaturaException
    {
      public DocumentCannotParseException(string message) : base(StateCodeType.stDocumentCannotParse,message)
      {
      }
    }

    public class SystemError : EFaturaException
    {
      public SystemError(string message) : base(StateCodeType.stSystemError,message)
      {
      }
    }

    public class ExistingEnvelopeIdException : EFaturaException
    {
      public ExistingEnvelopeIdException() : base(StateCodeType.stExistingEnvelopeId)
      {
      }
    }

    public class InvalidEnvelopeFileNameException : EFaturaException
    {
        public InvalidEnvelopeFileNameException() : base(StateCodeType.stInvalidEnvelopeFileName)
      {
      }
    }
}
