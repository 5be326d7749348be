/*
 * Offers the FX market types (Onshore, Offshore, NDF) available for the currency pair set in a
 * function's CurrencyPair parameter. BeginGetValuesOfSet normalizes the pair. It answers at once
 * from the Cache, or with an empty set when no usable pair is given; otherwise it starts a
 * market-info request on _fwdService, passing the pair as caller state. EndGetValuesOfSet returns
 * immediate results as they are. For service replies it builds a cache entry from the response and
 * maps its market types to tuples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bloomberg.FunctionBuilder.Common.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;


namespace Bloomberg.FunctionBuilder.DerivativesService
{
    public class FxTkMarketTypeLookupAsyncService : FxTkSourceBaseAsyncService, IStandardSetProviderAsyncService
    {
        /// <summary>
        /// A market type absent from this map would make the Select calls below throw
        /// KeyNotFoundException once the result is enumerated.
        /// </summary>
        private static readonly Dictionary<FxMarketTypeEnum, KeyDescriptionTuple> MarketTypeKdts =
            new Dictionary<FxMarketTypeEnum, KeyDescriptionTuple>
            {
                {FxMarketTypeEnum.Onshore, new KeyDescriptionTuple {Key = "Onshore", Description = "Onshore"}},
                {FxMarketTypeEnum.Offshore, new KeyDescriptionTuple {Key = "Offshore", Description = "Offshore"}},
                {FxMarketTypeEnum.NDF, new KeyDescriptionTuple {Key = "NDF", Description = "NDF"}}
            };

        public IAsyncResult BeginGetValuesOfSet(IFunctionData functionData, object additionalInformation = null)
        {
            var cpPmd = functionData.Parameters.Keys.FirstOrDefault(pmd => pmd.Id == "CurrencyPair");
            if (cpPmd != null && functionData.Parameters[cpPmd].Values.Any())
            {
                // Only the first value counts; " eurusd" becomes "EURUSD" (length 6, kept), "EUR"
                // (3) is also kept, while "EUR/USD" (7) gets the empty set.
                var ccyPair = functionData.Parameters[cpPmd].Values.First().StringValue.Trim().ToUpper();
                if (ccyPair.Length == 6 || ccyPair.Length == 3)
                {
                    if (Cache.TryGetValue(ccyPair, out var cacheEntry))
                    {
                        return Common.Async.GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>
                            .CreateImmediateResult(functionData,
                                cacheEntry.MarketTypes.Select(mt => MarketTypeKdts[mt]));
                    }

                    // The pair goes in as caller state so End can get it back from
                    // EndGetMarketInfo.
                    return _fwdService.BeginGetMarketInfo(ccyPair, null, ccyPair);
                }
            }

            return Common.Async.GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>
                .CreateImmediateResult(functionData, EmptyValueSet);
        }

        public IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult)
        {
            // A cache hit or an invalid pair gives an immediate result, which carries its values.
            if (asyncResult is Common.Async.GenericAsyncResult<IEnumerable<KeyDescriptionTuple>> immediateResult)
            {
                return immediateResult.Result;
            }

            var response = _fwdService.EndGetMarketInfo(asyncResult, out var callerState);
            // A timeout, like a failed session start or service open, has thrown ApiServiceException.
            if (callerState is string ccyPair &&
                !string.IsNullOrWhiteSpace(ccyPair) &&
                response?.SpotContributors != null && response.ForwardMarkets != null)
            {
                var cacheEntry = GetFxSpotAndForwardSourcesCacheEntry(response, ccyPair);
                if (cacheEntry != null)
                {
                    return cacheEntry.MarketTypes.Select(mt => MarketTypeKdts[mt]);
                }
            }

            // Reached when the caller state is not a non-blank pair, the reply lacks spot
            // contributors or forward markets, or no cache entry could be built.
            return EmptyValueSet;
        }
    }
}
