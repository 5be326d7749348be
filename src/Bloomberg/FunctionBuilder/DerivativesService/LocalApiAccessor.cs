using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;

namespace Bloomberg.FunctionBuilder.DerivativesService
{
    /// <summary>
    /// Base of the requests that reach the market data API through an injected local service.
    /// </summary>
    public abstract class LocalApiAccessor
    {
        private ILocalFwdService _localApiService;

        protected void InitializeLocalApiService(ILocalFwdService localApiService)
        {
            _localApiService = localApiService;
        }
    }
}
