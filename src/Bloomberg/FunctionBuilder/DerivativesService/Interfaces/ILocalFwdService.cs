using System;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;

namespace Bloomberg.FunctionBuilder.DerivativesService.Interfaces
{
    /// <summary>
    /// The forward (market info) service; caller comes back from EndGetMarketInfo.
    /// </summary>
    public interface ILocalFwdService
    {
        IAsyncResult BeginGetMarketInfo(string iso1, string iso2 = null, object caller = null);
        MarketInfoResponse EndGetMarketInfo(IAsyncResult iar, out object caller);
    }
}
