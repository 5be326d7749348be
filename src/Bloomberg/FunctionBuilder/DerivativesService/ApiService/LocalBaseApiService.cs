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
    }
}
