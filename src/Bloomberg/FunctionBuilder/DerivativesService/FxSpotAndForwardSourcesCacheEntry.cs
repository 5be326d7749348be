/*
 * Holds the spot, forward and common sources and the market types found for one currency pair; the
 * market-type lookup builds its answer from MarketTypes.
 */
using System.Collections.Generic;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;

namespace Bloomberg.FunctionBuilder.DerivativesService
{
    internal class FxSpotAndForwardSourcesCacheEntry
    {
        internal List<KeyDescriptionTuple> CommonSources { get; set; }
        internal List<KeyDescriptionTuple> SpotSources { get; set; }
        internal List<KeyDescriptionTuple> ForwardSources { get; set; }
        internal List<FxMarketTypeEnum> MarketTypes { get; set; }
    }
}
