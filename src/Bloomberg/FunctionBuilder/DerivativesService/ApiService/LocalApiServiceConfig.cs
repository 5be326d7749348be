/*
 * Holds the host, port, service name and request name for a local API client; the constructor
 * fills in localhost and 8194 for host and port.
 */
namespace Bloomberg.FunctionBuilder.DerivativesService.ApiService
{
    /// <summary>
    /// Configuration object for all derived service clients.
    /// </summary>
    public class LocalApiServiceConfig
    {
        // Default properties
        public const string DefaultHost = "localhost";
        public const int DefaultPort = 8194;

        /// <summary>
        /// LocalBaseApiService copies these values when it is constructed, so changing the config
        /// afterwards does not affect an existing service.
        /// </summary>
        public LocalApiServiceConfig(string svc, string rqst)
        {
            Host = DefaultHost;
            Port = DefaultPort;
            ServiceName = svc;
            RequestName = rqst;
        }

        //
        // Public members.
        //
        public string Host { get; set; }

        public int Port { get; set; }

        public string ServiceName { get; set; }

        public string RequestName { get; set; }
        
    }
}
