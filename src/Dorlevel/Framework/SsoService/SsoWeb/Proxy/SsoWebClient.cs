/*
 * Wraps a net.tcp WCF channel to the ISsoServiceImpl contract in plain synchronous methods, plus
 * one callback-style method, on top of the generic NWcfClientConnectBase. That base class supplies
 * Call, AsyncCall, Disconnect and WcfSecurityMode. Each public method passes two lambdas. The
 * first calls one contract operation and stores its result in a local. The second fills that local
 * with a fallback: a default value, or a response carrying ResultCodes.Error and the exception
 * message. Several error lambdas also call Disconnect when IsCommunicationException finds a
 * CommunicationException in the exception chain. Three user-management methods turn service faults
 * carrying a BaseResponse detail into results and rethrow connection failures.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Service.Common;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.Framework.Utils.Extensions;
using Ent = Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoWeb.Proxy
{
    /// <summary>
    /// Supplies the base class with the configuration key, the status texts and the channel factory
    /// for ISsoServiceImpl. The second generic argument is this class itself.
    /// </summary>
    internal class SsoWebClient : NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>
    {
        /// <summary>
        /// Returned by GetClientConnAddrKey and interpolated into the endpoint-not-found text, so
        /// renaming it changes both.
        /// </summary>
        private const string SSOServiceAddrKey = "SsoServiceAddr";

	    /// <summary>
	    /// Hands SSOServiceAddrKey to the base class. It is the only place the base class gets the
	    /// address key from this client.
	    /// </summary>
	    protected override string GetClientConnAddrKey()
        {
            return SSOServiceAddrKey;
        }

	    /// <summary>
	    /// The Msg_ overrides return fixed Turkish texts. This one is the only one that embeds the
	    /// key, so the text names which setting was missing.
	    /// </summary>
	    protected override string Msg_EndPointNotFoundException()
        {
            return $"'{SSOServiceAddrKey}' anahtarlı SSO servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.";
        }

	    protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

	    protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

	    protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }

	    /// <summary>
	    /// Builds a new ChannelFactory and channel on every call. The binding uses the security
	    /// mode from WcfSecurityMode and has its buffer, message-size and reader-quota limits
	    /// raised to Int32.MaxValue, so large payloads are not cut off by default WCF limits.
	    /// </summary>
	    protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            // The operationTimeout argument is overwritten here whatever the caller passed. Any
            // OperationTimeout applied below is therefore ten minutes.
            operationTimeout = new TimeSpan(0, 10, 0);
            // A ReceiveTimeout of TimeSpan.MaxValue keeps receive waits on this binding from
            // timing out. PortSharingEnabled lets the endpoint share its TCP port through the
            // Net.TCP Port Sharing service.
            var nb = new NetTcpBinding(WcfSecurityMode())
            {
                ReceiveTimeout = TimeSpan.MaxValue,
                MaxBufferPoolSize = 2147483647, //integer max value,
                MaxBufferSize = Int32.MaxValue,
                MaxReceivedMessageSize = 2147483647,
                PortSharingEnabled = true
            };

            // Raises every XML reader limit to Int32.MaxValue, matching the message-size settings
            // above. Without this, large strings or arrays could still fail to deserialize even
            // though the message itself fits.
            XmlDictionaryReaderQuotas readerQuotas = new XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = Int32.MaxValue,                
                MaxArrayLength = Int32.MaxValue,        
                MaxBytesPerRead = Int32.MaxValue,       
                MaxDepth = Int32.MaxValue,             
                MaxNameTableCharCount = Int32.MaxValue
            };

            // Assigns readerQuotas to nb.ReaderQuotas through reflection on that property. The
            // result is the same object assignment a direct setter call would make.
            nb.GetType().GetProperty(nameof(NetTcpBinding.ReaderQuotas)).SetValue(nb, readerQuotas, null);

            // The factory is a local and is not stored, so only the channel it creates goes back
            // to the base class.
            var cfClient = new ChannelFactory<ISsoServiceImpl>(nb, new EndpointAddress(addr));
            ISsoServiceImpl wcfChannel = cfClient.CreateChannel();

            // The cast works because WCF channel proxies implement IContextChannel.
            // OperationTimeout bounds each request sent through this channel.
            if (operationTimeout.Assigned())
            {
                ((IContextChannel)wcfChannel).OperationTimeout = operationTimeout.Value;
            }

            return wcfChannel;
        }

        /// <summary>
        /// Falls back to string.Empty on failure, the same value the local starts with. An empty
        /// result can thus mean either an empty setting or a failed call.
        /// </summary>
        public string GetAppConnectionString(int applicationId)
        {
            string conStr = string.Empty;
            Call(proxy =>
            {
                conStr = proxy.GetAppConnectionString(applicationId);
            }, error =>
            {
                conStr = string.Empty;
            });

            return conStr;
        }

        /// <summary>
        /// Sends the process id, CPU value and user id for the application, then reports the
        /// outcome to callback in both the success and the error path. The caller gets a response
        /// object in either case and never an exception from this method.
        /// </summary>
        public void UpdateLastActivity(string cpuValue, string uId, int applicationId, int pid, Action<UpdateLastActivityResponse> callback)
        {
            // Disconnect is also passed as AsyncCall's third argument, besides its use in the
            // error lambda.
            AsyncCall(proxy =>
            {
                UpdateLastActivityResponse response = proxy.UpdateLastActivity(new UpdateLastActivityRequest
                {
                    AppId = applicationId,
                    CpuUsage = cpuValue,
                    Pid = pid,
                    UId = uId
                });

                // The callback is optional. A null callback simply means the response is dropped.
                callback?.Invoke(response);

            }, error =>
            {                
                // Only failures whose exception chain contains a CommunicationException drop the
                // connection. Other errors leave it as it is.
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                // On any failure the callback gets an error response with LogoutUser set to true
                // and the same uId that was sent.
                callback?.Invoke(new UpdateLastActivityResponse
                {
                    ResultCode = ResultCodes.Error,
                    LogoutUser = true,
                    UId = uId
                });
            },Disconnect);            
        }

        /// <summary>
        /// Unlike most methods here, a communication failure also calls Disconnect before the error
        /// response is built. The result is null only if neither lambda assigns response.
        /// </summary>
        public BaseResponse Ping()
        {
            BaseResponse response = null;

            Call(proxy =>
            {
                response = proxy.Ping();
            }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new BaseResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return response;
        }

        /// <summary>
        /// Wraps the LoginDTO in an AddLoginRequest. On failure it returns an AddLoginResponse with
        /// ResultCodes.Error and the exception message instead of throwing.
        /// </summary>
        public AddLoginResponse AddLogin(LoginDTO loginDTO)
        {
            AddLoginResponse response = null;

            Call(proxy =>
            {
                response = proxy.AddLogin(new AddLoginRequest
                {
                    AddLoginDTO = loginDTO
                });
            }, error =>
            {
                response = new AddLoginResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return response;
        }

        /// <summary>
        /// Takes no arguments and falls back to an error response carrying the exception message.
        /// No disconnect is done on communication failures here.
        /// </summary>
        public GetSsoUsersResponse GetSsoUsers()
        {
            GetSsoUsersResponse response = null;

            Call(proxy =>
            {
                response = proxy.GetSsoUsers();
            }, error =>
            {
                response = new GetSsoUsersResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return response;
        }

        /// <summary>
        /// The order of checks matters. FaultException&lt;T&gt; derives from
        /// CommunicationException, so the typed-fault test must come first or every service fault
        /// would be rethrown as a connection error. A FaultException&lt;BaseResponse&gt; with a
        /// null Detail falls through and is rethrown, because it is itself a
        /// CommunicationException.
        /// </summary>
        public ChangePasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request, object[] authParams)
        {
            ChangePasswordResponse response = null;

            Call(proxy =>
            {
                response = proxy.ChangeUserPassword(request, authParams);
            }, error =>
            {
                // Takes the service's own ResultMessage from the fault detail rather than the
                // generic exception message.
                if (error is FaultException<BaseResponse> fe && fe.Detail != null)
                {
                    response = new ChangePasswordResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = fe.Detail.ResultMessage
                    };
                }
                else if (IsCommunicationException(error))
                {
                    // Throws from inside the error lambda and keeps the original exception as
                    // InnerException. Whether the throw reaches the caller of ChangeUserPassword
                    // depends on how Call handles exceptions from that lambda.
                    throw new CommunicationException("Connection Error", error);
                }
                else
                {
                    response = new ChangePasswordResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                }

            });

            return response;
        }

        /// <summary>
        /// Uses the same three-way fault handling as ChangeUserPassword: a detailed service fault
        /// becomes a result, a communication failure is rethrown, and anything else becomes a
        /// result with the exception message.
        /// </summary>
        public CreateAndMapUserResponse CreateAndMapUser(CreateAndMapUserRequest request, object[] authParams)
        {
            CreateAndMapUserResponse response = null;

            Call(proxy =>
            {
                response = proxy.CreateAndMapUser(request, authParams);
            }, error =>
            {
                if (error is FaultException<BaseResponse> fe && fe.Detail != null)
                {
                    response = new CreateAndMapUserResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = fe.Detail.ResultMessage
                    };
                }
                else if (IsCommunicationException(error))
                {
                    throw new CommunicationException("Connection Error", error);
                }
                else
                {
                    response = new CreateAndMapUserResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                }
            });

            return response;
        }

        /// <summary>
        /// Uses the same fault handling as ChangeUserPassword and CreateAndMapUser. It forwards
        /// request and authParams to the service unchanged.
        /// </summary>
        public MapUserResponse MapUser(MapUserRequest request, object[] authParams)
        {
            MapUserResponse response = null;

            Call(proxy =>
            {
                response = proxy.MapUser(request, authParams);
            }, error =>
            {
                if (error is FaultException<BaseResponse> fe && fe.Detail != null)
                {
                    response = new MapUserResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = fe.Detail.ResultMessage
                    };
                }
                else if (IsCommunicationException(error))
                {
                    throw new CommunicationException("Connection Error", error);
                }
                else
                {
                    response = new MapUserResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                }
            });

            return response;
        }

        /// <summary>
        /// Returns the service's GetAppUsersResponse, or an error response with the exception
        /// message when the call fails.
        /// </summary>
        public GetAppUsersResponse GetAppUsers()
        {
            GetAppUsersResponse res = null;

            Call(proxy => { res = proxy.GetAppUsers(); }, error =>
            {
                res = new GetAppUsersResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return res;
        }

        /// <summary>
        /// Builds the RemoveLoginRequest from separate values. The overload below takes a
        /// ready-made request instead.
        /// </summary>
        public RemoveLoginResponse RemoveLogin(int appId, string uId, int pid)
        {
            RemoveLoginResponse res = null;

            Call(proxy =>
            {
                res = proxy.RemoveLogin(new RemoveLoginRequest() { AppId = appId, Pid = pid, UId = uId });
            }, error =>
            {
                res = new RemoveLoginResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return res;
        }

        /// <summary>
        /// Returns an AddLoginResponse even though the operation looks up information and does not
        /// add a login. A failure yields that type with ResultCodes.Error.
        /// </summary>
        public AddLoginResponse FindPreLoginInfo(AddLoginRequest request)
        {
            AddLoginResponse response = null;
            Call(proxy => { response = proxy.FindPreLoginInfo(request); }, error =>
            {
                response = new AddLoginResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });


            return response;
        }

        /// <summary>
        /// Forwards the request unchanged and maps any failure to an error CheckLoginResponse.
        /// </summary>
        public CheckLoginResponse CheckLogin(CheckLoginRequest request)
        {
            CheckLoginResponse response = null;
            Call(proxy => { response = proxy.CheckLogin(request); }, error =>
            {
                response = new CheckLoginResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return response;
        }

        /// <summary>
        /// Same service operation as the RemoveLogin overload above, but with a request built by
        /// the caller.
        /// </summary>
        public RemoveLoginResponse RemoveLogin(RemoveLoginRequest request)
        {
            RemoveLoginResponse response = null;
            Call(proxy =>
            {
                response = proxy.RemoveLogin(request);
            }, error =>
            {
                response = new RemoveLoginResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return response;
        }

        /// <summary>
        /// A failed call yields false, the same value as a service answer of false.
        /// </summary>
        public bool IsEnterprise()
        {
            bool isEnterprise = false;
            Call(proxy => { isEnterprise = proxy.IsEnterprise(); }, error =>
            {
                isEnterprise = false;
            });

            return isEnterprise;
        }

        /// <summary>
        /// A failed call yields string.Empty, so callers should treat an empty address as
        /// unavailable.
        /// </summary>
        public string GetStsAddress()
        {
            string stsAddress = string.Empty;
            Call(proxy => { stsAddress = proxy.GetStsAddress(); }, error =>
            {
                stsAddress = string.Empty;
            });

            return stsAddress;
        }


        public GetTokenResponse GetToken(GetTokenRequest request)
        {
            //Token işlemi sessiz login ile yapıldığından dolayı bağlantı koptuktüne istemci yeniden bağlanmaz.
            //Token üretilirken bağlantı bile varsa koptuğunu tespit etmek için Ping yapılıyor.
            Ping();

            // The Ping result is discarded. Its only effect here is that Ping's error lambda calls
            // Disconnect when the connection is found broken, before the token request is sent.
            GetTokenResponse response = null;
            Call(proxy =>
                {
                    response = proxy.GetToken(request);
                },
                error =>
                {
                    response = new GetTokenResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Validates a token string and reuses GetTokenResponse for the result. A failure gives
        /// ResultCodes.Error with the exception message.
        /// </summary>
        public GetTokenResponse ValidateToken(string token)
        {
            GetTokenResponse response = null;
            Call(proxy =>
                {
                    response = proxy.ValidateToken(token);
                },
                error =>
                {
                    response = new GetTokenResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });
            return response;
        }

        /// <summary>
        /// Reuses CheckLoginResponse for the program-level check and maps failures the same way as
        /// CheckLogin.
        /// </summary>
        public CheckLoginResponse CheckLoginToProgram(CheckLoginToProgramRequest request)
        {
            CheckLoginResponse response = null;
            Call(proxy =>
                {
                    response = proxy.CheckLoginToProgram(request);
                },
                error =>
                {
                    response = new CheckLoginResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Always sends an empty object array as the second argument, while ChangeUserPassword and
        /// similar methods pass parameters from their caller.
        /// </summary>
        public SaveUserResponse SaveUser(SsoUserDTO dto)
        {
            SaveUserResponse response = null;
            Call(proxy =>
            {
                response = proxy.SaveUser(new SaveUserRequest
                    {
                        SsoUser = dto
                    }, new object[0]);
            },
                error =>
                {
                    response = new SaveUserResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Builds a one-element KullanpDTO array from the master user and registers it through
        /// AddAppAuthorizationInfo. A null masterItem throws NullReferenceException while the array
        /// is built, before any service call.
        /// </summary>
        public BaseResponse CreateUserForApplication(SsoUserDTO masterItem, int appId)
        {
            KullanpDTO[] kullanpDtos =
            {
                new KullanpDTO
                {
                    // UserName prefers DomainUserName. For example, DomainUserName "CORP\ayse"
                    // with Username "ayse" sends "CORP\ayse", while a null or empty DomainUserName
                    // sends "ayse".
                    AppId = appId,
                    UserName = string.IsNullOrEmpty(masterItem.DomainUserName)
                        ? masterItem.Username
                        : masterItem.DomainUserName,
                    Password = masterItem.Password,
                    NameSurname = masterItem.NameSurname,
                    SsoUserId = masterItem.Id
                }
            };

            BaseResponse response = null;
            Call(proxy =>
                {
                    response = proxy.AddAppAuthorizationInfo(new AddAppAuthorizationInfoRequest
                    {
                        AppId = appId,
                        KullanpDtos = kullanpDtos
                    });
                },
                error =>
                {
                    response = new BaseResponse()
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Wraps userId in a DeleteSsoUserRequest and returns a plain BaseResponse, built as an
        /// error response on failure.
        /// </summary>
        public BaseResponse DeleteSsoUser(int userId)
        {
            BaseResponse response = null;
            Call(proxy =>
            {
                response = proxy.DeleteSsoUser(new DeleteSsoUserRequest
                {
                    UserId = userId
                });
            },
                error =>
                {
                    response = new BaseResponse()
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Takes no arguments and maps failures to an error GetConnectionInfoResponse with the
        /// exception message.
        /// </summary>
        public GetConnectionInfoResponse GetConnectionInfoForPackages()
        {
            GetConnectionInfoResponse response = null;

            Call(proxy => { response = proxy.GetConnectionInfoForPackages(); }, error =>
            {
                response = new GetConnectionInfoResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });

            return response;
        }

        /// <summary>
        /// Returns 0 on failure, the same as the starting value, so 0 covers both a failed call and
        /// any 0 the service returns.
        /// </summary>
        public int CheckDomainUser(string username)
        {
            int userId = 0;
            Call(proxy =>
            {
                userId = proxy.CheckDomainUser(username);
            }, error =>
            {
                userId = 0;
            });

            return userId;
        }

        /// <summary>
        /// The user id is not a parameter. It comes from SsoWebUtils.GetSsoUserId when the proxy
        /// lambda runs.
        /// </summary>
        public GetSsoUserResponse GetSsoUser()
        {
            GetSsoUserResponse response = null;

            Call(proxy => { response = proxy.GetSsoUser(new GetSsoUserRequest { SsoUserId = SsoWebUtils.GetSsoUserId() }); }, error =>
             {
                 response = new GetSsoUserResponse
                 {
                     ResultCode = ResultCodes.Error,
                     ResultMessage = error.Message
                 };
             });

            return response;
        }

        /// <summary>
        /// Builds a LoginDTO from SsoWebUtils.GetSsoUserId and the given appId, and wraps it in an
        /// AddLoginRequest for AuthenticateUser.
        /// </summary>
        public AddLoginResponse AuthenticateUser(int appId)
        {
            AddLoginResponse response = null;

            Call(proxy =>
                {
                    response = proxy.AuthenticateUser(new AddLoginRequest
                    {
                        AddLoginDTO = new LoginDTO
                        {
                            UserId = SsoWebUtils.GetSsoUserId(),
                            AppId = appId
                        }
                    });
                }, error =>
                 {
                     response = new AddLoginResponse
                     {
                         ResultCode = ResultCodes.Error,
                         ResultMessage = error.Message
                     };
                 });

            return response;
        }

        /// <summary>
        /// Wraps the address in a ForgotPasswordRequest and returns the service's BaseResponse, or
        /// an error response on failure.
        /// </summary>
        public BaseResponse SendForgotPasswordEmail(string emailAddress)
        {
            BaseResponse response = null;

            Call(proxy =>
                {
                    response = proxy.SendForgotPasswordEmail(new ForgotPasswordRequest
                    {
                        EmailAddress = emailAddress
                    });
                }, error =>
                {
                    response = new BaseResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Passes the raw token string and maps failures to an error BaseResponse.
        /// </summary>
        public BaseResponse ValidateForgotPasswordToken(string token)
        {
            BaseResponse response = null;
            Call(proxy =>
                {
                    response = proxy.ValidateForgotPasswordToken(token);

                }, error =>
                {
                    response = new BaseResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Forwards the caller's request unchanged. A failure gives an error BaseResponse with the
        /// exception message.
        /// </summary>
        public BaseResponse ChangePasswordWithToken(ChangePasswordWithTokenRequest request)
        {
            BaseResponse response = null;
            Call(proxy =>
                {
                    response = proxy.ChangePasswordWithToken(request);

                }, error =>
                {
                    response = new BaseResponse
                    {
                        ResultCode = ResultCodes.Error,
                        ResultMessage = error.Message
                    };
                });

            return response;
        }

        /// <summary>
        /// Calls the contract operation GetServiceConfiguration. Like the licence methods below, it
        /// calls Disconnect on a communication failure before returning an error response.
        /// </summary>
        public GetServiceSettingsResponse GetServiceSettings()
        {
            GetServiceSettingsResponse response = null;

            Call(proxy => { response = proxy.GetServiceConfiguration(); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetServiceSettingsResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// Wraps packageId in a request. A communication failure disconnects, and every failure
        /// returns an error response with the exception message.
        /// </summary>
        public GetLogoLicenseContentResponse GetLogoLicenseContent(int packageId)
        {
            GetLogoLicenseContentResponse response = null;

            Call(proxy => { response = proxy.GetLogoLicenseContent(new GetLogoLicenseContentRequest() { PackageId = packageId }); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetLogoLicenseContentResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// Same pattern as GetLogoLicenseContent, with a GetLogoLicenseInfoRequest built from
        /// packageId.
        /// </summary>
        public GetLogoLicenseInfoResponse GetLogoLicenseInfo(int packageId)
        {
            GetLogoLicenseInfoResponse response = null;

            Call(proxy => { response = proxy.GetLogoLicenseInfo(new GetLogoLicenseInfoRequest() { PackageId = packageId }); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetLogoLicenseInfoResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// Passes appId directly, with no request wrapper, and disconnects on a communication
        /// failure.
        /// </summary>
        public GetAppLicAgreementResponse GetAppLicAgreement(int appId)
        {
            GetAppLicAgreementResponse response = null;

            Call(proxy => { response = proxy.GetAppLicAgreement(appId); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetAppLicAgreementResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// Forwards the caller's request. A communication failure disconnects first, then the error
        /// response is built.
        /// </summary>
        public GetLogoLicenseValueResponse GetLogoLicenseValue(GetLogoLicenseValueRequest request)
        {
            GetLogoLicenseValueResponse response = null;

            Call(proxy => { response = proxy.GetLogoLicenseValue(request); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetLogoLicenseValueResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// Same disconnect-then-error-response handling as GetLogoLicenseValue.
        /// </summary>
        public GetLogoLicenseResponse GetLogoLicense(GetLogoLicenseRequest request)
        {
            GetLogoLicenseResponse response = null;

            Call(proxy => { response = proxy.GetLogoLicense(request); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetLogoLicenseResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// On failure the exception message itself is returned in place of a hardware id. A caller
        /// only sees a string and cannot tell it apart by type.
        /// </summary>
        public string GetHardwareId()
        {
            string response = string.Empty;

            Call(proxy => { response = proxy.GetHardwareId(); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = error.Message;
            });
            return response;
        }

        /// <summary>
        /// Returns GetLogoLicenseResponse, the same type as GetLogoLicense, with the same
        /// disconnect-on-communication-failure handling.
        /// </summary>
        public GetLogoLicenseResponse ReActivateLogoLicense(ReActivateLogoLicenseRequest request)
        {
            GetLogoLicenseResponse response = null;

            Call(proxy => { response = proxy.ReActivateLogoLicense(request); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetLogoLicenseResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }


        /// <summary>
        /// Converts appId to its decimal string, so 42 is sent as "42", before calling the contract
        /// operation GetLicences.
        /// </summary>
        public GetLicensesResponse GetLicense(int appId)
        {
            GetLicensesResponse response = null;
            Call(proxy => { response = proxy.GetLicences(appId.ToString()); }, error =>
            {
                if (IsCommunicationException(error))
                {
                    Disconnect();
                }

                response = new GetLicensesResponse()
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
            return response;
        }

        /// <summary>
        /// Walks the InnerException chain. For example, an InvalidOperationException wrapping an
        /// EndpointNotFoundException returns true on the second step, since
        /// EndpointNotFoundException derives from CommunicationException. A null argument returns
        /// false. Service faults also count as communication errors, because FaultException derives
        /// from CommunicationException.
        /// </summary>
        static bool IsCommunicationException(Exception e)
        {
            var ex = e;

            while (ex != null)
            {
                if (ex is CommunicationException) return true;
                ex = ex.InnerException;
            }

            return false;
        }
    }
}
