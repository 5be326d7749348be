using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService;
using Bloomberglp.Blpapi;

namespace Bloomberg.FunctionBuilder.ParamsService
{
    /// <summary>
    /// Sends one request over its own API session and hands every message of the partial and final
    /// responses to the caller's handler. Host and port start at the local defaults.
    /// </summary>
    public class BaseParamsService : LocalBaseApiService, IBaseParamsService
    {
        public BaseParamsService() : base(new LocalApiServiceConfig(null, null))
        {
        }

        public string ServiceUri
        {
            get => ServiceName;
            set => ServiceName = value;
        }

        /// <summary>
        /// The task ends on the final response or when the session terminates, and faults with
        /// ApiServiceException when the session or the service cannot be opened.
        /// </summary>
        public Task PromiseFunctionParameters(string requestName, string functionId, Action<Request> prepare, ResponseMessageHandler handler)
        {
            return Task.Factory.StartNew(() => RunInSession(session =>
            {
                var request = session.GetService(ServiceUri).CreateRequest(requestName);
                prepare(request);
                session.SendRequest(request, new CorrelationID());

                var done = false;
                while (!done)
                {
                    var eventObj = session.NextEvent();
                    foreach (var msg in eventObj)
                    {
                        if (eventObj.Type == Event.EventType.PARTIAL_RESPONSE || eventObj.Type == Event.EventType.RESPONSE)
                        {
                            handler(msg);
                        }
                        else if (eventObj.Type == Event.EventType.SESSION_STATUS && msg.MessageType.ToString().Equals("SessionTerminated"))
                        {
                            done = true;
                        }
                    }
                    done |= eventObj.Type == Event.EventType.RESPONSE;
                }
            }));
        }

        /// <summary>
        /// Adds a parameter for each child of element that the filter (when there is one) accepts.
        /// A child with children of its own is a group, whose parameters get the prefix
        /// "group name." in front of their ids.
        /// </summary>
        public static void CollectParameters(List<FunctionParameter> parameters, Element element, Predicate<Element> filter, string prefix)
        {
            foreach (var child in element.Elements)
            {
                if (filter != null && !filter(child))
                {
                    continue;
                }

                if (child.NumElements > 0)
                {
                    CollectParameters(parameters, child, filter, prefix + child.Name + ".");
                }
                else
                {
                    parameters.Add(new FunctionParameter { Id = prefix + child.Name, Description = child.GetValueAsString() });
                }
            }
        }
    }
}
