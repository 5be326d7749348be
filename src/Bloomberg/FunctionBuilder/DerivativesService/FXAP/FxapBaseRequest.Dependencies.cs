using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;
using Unity;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP
{
    public partial class FxapBaseRequest : LocalApiAccessor
    {
        #region Injected dependencies
        /// <summary>
        /// Sets the FX swaps service for the Derivatives service.
        /// </summary>
        [Dependency]
        public ILocalFwdService LocalFwdService
        {
            set
            {
                _fwdService = value;
                // The service is registered with the base accessor when it is injected, so it must
                // be set before any request runs.
                InitializeLocalApiService(_fwdService);
            }
        }
        #endregion
    }
}
