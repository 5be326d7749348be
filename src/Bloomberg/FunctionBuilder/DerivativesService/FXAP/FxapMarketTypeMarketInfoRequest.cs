using System;
using System.Collections.Generic;
using System.Linq;
using Bloomberg.FunctionBuilder.Common;
using Bloomberg.FunctionBuilder.Common.Async;
using Bloomberg.FunctionBuilder.Common.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Cache;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Enumerations;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP
{
    /// <summary>
    /// Supplies the market types (Onshore, Offshore, NDF) available for a currency pair, using the
    /// same per-pair cache as the source lists.
    /// </summary>
    public class FxapMarketTypeMarketInfoRequest : FxapBaseRequest, IStandardSetProviderAsyncService
    {
        /// <summary>
        /// Maps each market type to its choice-list entry; a type missing from this map would throw
        /// KeyNotFoundException during the Select.
        /// </summary>
        private static readonly Dictionary<FxFaMarketTypeEnum, KeyDescriptionTuple> MarketTypeKdts =
            new Dictionary<FxFaMarketTypeEnum, KeyDescriptionTuple>
            {
                {FxFaMarketTypeEnum.Onshore, new KeyDescriptionTuple {Key = "Onshore", Description = "Onshore"}},
                {FxFaMarketTypeEnum.Offshore, new KeyDescriptionTuple {Key = "Offshore", Description = "Offshore"}},
                {FxFaMarketTypeEnum.NDF, new KeyDescriptionTuple {Key = "NDF", Description = "NDF"}}
            };

        #region Implementation of IAsyncService<IFunctionData,object,IEnumerable<KeyDescriptionTuple>>

        /// <summary>
        /// Called by the business layer to obtain the list of markets for a currency pair.
        /// </summary>
        /// <param name="functionData">The function data object that contains the current state of the function's parameters.</param>
        /// <param name="additionalInformation">Not used.</param>
        /// <returns></returns>
        public IAsyncResult BeginGetValuesOfSet(IFunctionData functionData, object additionalInformation = null)
        {
            var pmdCurrencyPair =
                functionData.Parameters.Keys.FirstOrDefault(pmd => pmd.Id == "CurrencyPair");

            if (pmdCurrencyPair != null && functionData.Parameters[pmdCurrencyPair].Values.Any())
            {
                // Normalised the same way as in the source request, so both requests read and
                // write the same cache keys.
                var currencyPair = functionData.Parameters[pmdCurrencyPair].Values.First().StringValue.Trim().ToUpper();

                // If an 3 or 6-char ISO-like value has been provided, check the cache for that value
                if (currencyPair.Length == 6 || currencyPair.Length == 3)
                {
                    // Cache hit
                    if (Cache.TryGetValue(currencyPair, out var cacheEntry))
                    {
                        // The Select runs lazily, so the lookup into MarketTypeKdts happens only
                        // when the caller enumerates the result.
                        return GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>.CreateImmediateResult(functionData,
                            cacheEntry.MarketTypes.Select(mt => MarketTypeKdts[mt]));
                    }

                    // Cache miss, request data from FX Toolkit
                    return _fwdService.BeginGetMarketInfo(currencyPair,caller: currencyPair);
                }
            }
            // No valid ISO code has been provided, so null value set is returned.
            return GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>.CreateImmediateResult(functionData,
                EmptyValueSet);
        }

        public IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult)
        {
            // A cache hit or an invalid pair gives an immediate result, which carries its values.
            if (asyncResult is GenericAsyncResult<IEnumerable<KeyDescriptionTuple>> immediateResult)
            {
                return immediateResult.Result;
            }

            // A timeout, like a failed session start or service open, throws ApiServiceException.
            var response = _fwdService.EndGetMarketInfo(asyncResult, out var callerState);

            if (response != null && callerState is string currencyPair &&
                !string.IsNullOrWhiteSpace(currencyPair))
            {
                // Update the cache
                if (response.SpotContributors != null && response.ForwardMarkets != null)
                {
                    var cacheEntry = GetFxSpotAndForwardSourcesCacheEntry(response, currencyPair);

                    if (cacheEntry != null)
                    {
                        return cacheEntry.MarketTypes.Select(mt => MarketTypeKdts[mt]);
                    }
                }
            }

            // On error or empty results, return empty value set
            return EmptyValueSet;
        }
        #endregion
    }
}
