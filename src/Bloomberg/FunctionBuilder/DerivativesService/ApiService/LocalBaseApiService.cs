using System;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Common;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Enumerations;
using Bloomberglp.Blpapi;

namespace Bloomberg.FunctionBuilder.DerivativesService.ApiService
{
    public abstract class LocalBaseApiService
    {
        /// <summary>
        /// The config values are copied at construction; changing cfg afterwards does not affect
        /// this service.
        /// </summary>
        protected LocalBaseApiService(LocalApiServiceConfig cfg)
        {
            Host = cfg.Host;
            Port = cfg.Port;
            ServiceName = cfg.ServiceName;
            RequestName = cfg.RequestName;
        }

        //
        // Public members.
        //
        public string Host { get; set; }

        public int Port { get; set; }

        public string ServiceName { get; set; }

        public string RequestName { get; set; }

        /// <summary>
        /// Starts a session to Host and Port, opens ServiceName on it and hands it to use. The
        /// session is stopped on every path, so a failed start, open or use leaves no session open.
        /// </summary>
        protected void RunInSession(Action<Session> use)
        {
            var so = new SessionOptions { ServerHost = Host, ServerPort = Port };
            var session = new Session(so);

            try
            {
                if (!session.Start())
                {
                    throw new ApiServiceException(ApiServiceExceptionReasonEnum.StartSessionFailed, "Failed to start session.");
                }

                if (!session.OpenService(ServiceName))
                {
                    throw new ApiServiceException(ApiServiceExceptionReasonEnum.OpenServiceFailed,
                        $"Failed to open service '{ServiceName ?? "NULL"}'.");
                }

                use(session);
            }
            finally
            {
                session.Stop();
            }
        }
    }
}
