/*
 * Sends one configured HTTP call through RestSharp and returns the outcome as a task result. Run
 * reads every setting from eight positional PARAMS entries through the small getters. It builds
 * the request, adds an Authorization header for the chosen scheme, then adds any custom headers
 * and an optional JSON body, and executes the call. For DorlevelToken it first posts a password
 * grant to a token endpoint derived from the target URL and sends the returned access_token as a
 * Bearer token. Exceptions are caught and returned inside the result with a message rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

using Dorlevel.Common.Interface;
using Dorlevel.Utils;
using Dorlevel.Common;
using RestSharp;
using Newtonsoft.Json;
using Dorlevel.Common.Enum;

namespace Dorlevel.NTask.Executer
{
  internal class RestApiTaskExecuter : ITaskExecuter
  {
    /// <summary>
    /// The settings list is positional and index 0 holds the method as a numeric string cast
    /// straight to the enum. A non-numeric value throws a FormatException, which Run's general
    /// catch turns into an error result.
    /// </summary>
    private Method GetWebMethotURL(ITaskSettings pTaskSettings)
    {
      return (Method) int.Parse(pTaskSettings.PARAMS[0].VALUE);
    }

    private string GetURL(ITaskSettings pTaskSettings)
    {
      return pTaskSettings.PARAMS[1].VALUE;
    }

    /// <summary>
    /// Index 2 is parsed the same way into the scheme Run branches on. A value matching none of the
    /// three branches adds no Authorization header.
    /// </summary>
    private TRestAuthenticationType GetAuthorization(ITaskSettings pTaskSettings)
    {
      return (TRestAuthenticationType) int.Parse(pTaskSettings.PARAMS[2].VALUE);
    }

    private string GetUserName(ITaskSettings pTaskSettings)
    {
      return pTaskSettings.PARAMS[3].VALUE;
    }

    private string GetPassword(ITaskSettings pTaskSettings)
    {
      return pTaskSettings.PARAMS[4].VALUE;
    }

    private string GetToken(ITaskSettings pTaskSettings)
    {
      return pTaskSettings.PARAMS[5].VALUE;
    }

    private string GetHeader(ITaskSettings pTaskSettings)
    {
      return pTaskSettings.PARAMS[6].VALUE;
    }

    private string GetBody(ITaskSettings pTaskSettings)
    {
      return pTaskSettings.PARAMS[7].VALUE;
    }

    private string GetDorlevelRestTokenURL(ITaskSettings pTaskSettings)
    {
      var mURL = GetURL(pTaskSettings);
      var mIndex = mURL.IndexOf("api/v2");
      if (mIndex > 0)
        return mURL.Substring(0, mIndex) + "api/v2/token";
      else
        throw new Exception("Eksik veya yanlış URL.");
    }
    /// <summary>
    /// Splits only on CRLF, skips lines without a colon, and cuts at the first colon, so "A: b:c"
    /// gives key "A" and value "b:c". A repeated key makes Add throw, which Run turns into an error
    /// result.
    /// </summary>
    private Dictionary<string, string> GetHeaderByLine(string pHeaderString)
    {
      var mHeaderArray = new Dictionary<string, string>();
      string[] mStringSeparators = new string[] { "\r\n" };

      var mLines = pHeaderString.Split(mStringSeparators, StringSplitOptions.None);
      foreach (var mLine in mLines)
      {
        if (mLine.IndexOf(":") < 0)
          continue;
        var mKey = mLine.Substring(0, mLine.IndexOf(":")).Trim();
        var mValue = mLine.Substring(mLine.IndexOf(":") + 1).Trim();
        mHeaderArray.Add(mKey, mValue);
      }

      return mHeaderArray;
    }
    
    public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
    {
      var mResult = new Common.Models.TaskExecuteResult();

      try
      {
        var mClient = new RestClient(GetURL(pTaskSettings))
        {
          Timeout = -1
        };
        var mRequest = new RestRequest(GetWebMethotURL(pTaskSettings));

        if (GetAuthorization(pTaskSettings) == TRestAuthenticationType.BasicAuthentication)
        {
          // The string username:password is UTF-8 encoded and then Base64-encoded, so "u:p"
          // becomes "dTpw".
          var mHexAuth = GetUserName(pTaskSettings) + ":" + GetPassword(pTaskSettings);
          byte[] mAuthBinaryArray = System.Text.Encoding.UTF8.GetBytes(mHexAuth);
          mHexAuth = Convert.ToBase64String(mAuthBinaryArray);

          mRequest.AddHeader("Authorization", "Basic " + mHexAuth);
        }
        else if (GetAuthorization(pTaskSettings) == TRestAuthenticationType.BearerToken)
        {
          mRequest.AddHeader("Authorization", "Bearer " + GetToken(pTaskSettings));
        }
        else if (GetAuthorization(pTaskSettings) == TRestAuthenticationType.DorlevelToken)
        {
          var mTokenClient = new RestClient(GetDorlevelRestTokenURL(pTaskSettings))
          {
            Timeout = -1
          };
          var mTokenRequest = new RestRequest(Method.POST);
          mTokenRequest.AddHeader("Content-Type", "text/plain");
          // Each value is URL-escaped so that an & or = inside a password cannot split fields.
          // Null settings are sent as empty strings, and the database type is sent as its integer
          // value.
          var mGrantBody = "grant_type=password&branchcode="+Uri.EscapeDataString(pTaskSettings.NETSISSESSION.BRANCHCODE.ToString())+"&password="+Uri.EscapeDataString(GetPassword(pTaskSettings) ?? "")+
                        "&username="+Uri.EscapeDataString(GetUserName(pTaskSettings) ?? "")+
                        "&dbname="+Uri.EscapeDataString(pTaskSettings.NETSISSESSION.COMPANYNAME ?? "")+
                        "&dbuser="+Uri.EscapeDataString(pTaskSettings.NETSISSESSION.DBUSERNAME ?? "")+
                        "&dbpassword="+Uri.EscapeDataString(pTaskSettings.NETSISSESSION.DBUSERPASSWORD ?? "")+
                        "&dbtype="+((int)pTaskSettings.NETSISSESSION.DBTYPE).ToString();

          mTokenRequest.AddParameter("text/plain", mGrantBody, ParameterType.RequestBody);
          var mResponce = mTokenClient.Execute(mTokenRequest);
          if (mResponce.IsSuccessful)
          {
            // The token response must be a flat JSON object of string values that contains
            // access_token. Otherwise deserialization or the key lookup throws, and the general
            // catch handles it.
            var mTokenResult = JsonConvert.DeserializeObject<Dictionary<string, string>>(mResponce.Content);
            var mToken = mTokenResult["access_token"];
            mRequest.AddHeader("Authorization", "Bearer " + mToken);
          }
          else
          {
            throw new TaskExecuteException("{\"Hata\" : \"Rest çağrısı için token alınamadı\",\"Hata Detayı\": " + mResponce.Content + "}");
          }

        }

        if (GetHeader(pTaskSettings) != "")
        {
          var mHeaderArray = GetHeaderByLine(GetHeader(pTaskSettings));
          foreach (var mHeader in mHeaderArray)
          {
            mRequest.AddHeader(mHeader.Key, mHeader.Value);
          }
        }

        // A non-empty body is always sent as JSON with its own Content-Type header.
        if (GetBody(pTaskSettings) != "")
        {
          mRequest.AddHeader("Content-Type", "application/json");
          mRequest.AddParameter("application/json", GetBody(pTaskSettings), ParameterType.RequestBody);
        }

        var mResult1 = mClient.Execute(mRequest);
        // On a non-success response the content is thrown as the message and comes back unchanged
        // as Result through the first catch.
        if (mResult1.IsSuccessful)
        {
          mResult.Status = CodeExecuteStatus.Success;
          mResult.Result = mResult1.Content;
        }
        else
          throw new TaskExecuteException(mResult1.Content);

        return mResult;
      }
      catch (TaskExecuteException ex)
      {
        mResult.Status = CodeExecuteStatus.Success;
        mResult.Msg = "Rest çağrısı hatalı. Detay için dosyaya bakınız.";
        // Errors raised as TaskExecuteException keep their raw text as Result, and the exception
        // itself is stored in ExecuterEx.
        mResult.Result = ex.Message;
        mResult.ExecuterEx = ex;
        return mResult;
      }
      catch (Exception ex)
      {
        mResult.Status = CodeExecuteStatus.Success;
        mResult.Msg = "Rest çağrısı hatalı. Detay için dosyaya bakınız.";
        // Any other exception has its message wrapped in a one-field JSON object.
        mResult.Result = "{\"Hata\": \"" + ex.Message + "\"}";
        mResult.ExecuterEx = ex;
        return mResult;
      }


    }

  }

}
