using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Service
{
    [ComVisible(false)]
    public class NServiceErrorBehaviour : BehaviorExtensionElement, IErrorHandler, IServiceBehavior
    {
        private bool includeExceptionDetails;

        public bool IncludeExceptionDetails
        {
            get { return includeExceptionDetails; }
            set { includeExceptionDetails = value; }
        }

        public override Type BehaviorType
        {
            get { return GetType(); }
        }

        /// <summary>
        /// The returned instance has IncludeExceptionDetails false.
        /// </summary>
        protected override object CreateBehavior()
        {
            return new NServiceErrorBehaviour();
        }

        public bool HandleError(Exception error)
        {
            NTrace.Instance().Error(string.Format("Unhandled exception encountered. Exception is handled and converted into '{0}'. Details are : ", typeof(FaultException).Name), error);
            // Returning true tells WCF the error is handled, so the session and instance context
            // are not aborted.
            return true;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // With details on, the client receives an ExceptionDetail carrying the type, stack
            // trace and inner exceptions. Otherwise it receives only the message text.
            FaultException newException = IncludeExceptionDetails ?
                new FaultException<ExceptionDetail>(new ExceptionDetail(error), error.Message)
                :
                new FaultException(error.Message);

            MessageFault messageFault = newException.CreateMessageFault();
            // Overwrites whatever fault WCF prepared, and uses the fault's own Action.
            fault = Message.CreateMessage(version, messageFault, newException.Action);
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
            {
                // Added to every channel dispatcher, so errors from all endpoints of the host pass
                // through this handler.
                dispatcher.ErrorHandlers.Add(this);
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
