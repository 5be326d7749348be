/*
 * Per-currency-pair cache entry built from a market info response; the FXAP request classes read
 * its source lists or market types instead of querying again.
 */
using System.Collections.Generic;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Enumerations;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP.Cache
{
    internal class FxFaSpotAndForwardSourcesCacheEntry
    {
        internal List<KeyDescriptionTuple> CommonSources { get; set; }
        internal List<KeyDescriptionTuple> SpotSources { get; set; }
        internal List<KeyDescriptionTuple> ForwardSources { get; set; }
        internal List<FxFaMarketTypeEnum> MarketTypes { get; set; }
    }
}
