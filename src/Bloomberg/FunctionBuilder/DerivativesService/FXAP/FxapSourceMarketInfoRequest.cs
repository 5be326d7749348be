/*
 * Supplies the list of spot, forward or common sources for the currency pair in the function's
 * parameters. BeginGetValuesOfSet answers from the cache, or with an empty set, when it can.
 * Otherwise it starts a market info request that carries the pair and the parameter kind.
 * EndGetValuesOfSet returns immediate results as they are. For a request, it gets a cache entry
 * from the response and picks the list that matches the parameter kind recorded at the start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bloomberg.FunctionBuilder.Common;
using Bloomberg.FunctionBuilder.Common.Async;
using Bloomberg.FunctionBuilder.Common.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Cache;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP
{
    public class FxapSourceMarketInfoRequest : FxapBaseRequest, IStandardSetProviderAsyncService
    {
        #region Implementation of IAsyncService<IFunctionData,object,IEnumerable<KeyDescriptionTuple>>

        public IAsyncResult BeginGetValuesOfSet(IFunctionData functionData, object additionalInformation = null)
        {
            // GetCurrentParameter decides which source list is wanted; Unknown ends in an empty
            // set.
            var currentParam = GetCurrentParameter(functionData);

            var pmdCurrencyPair =
                functionData.Parameters.Keys.FirstOrDefault(pmd => pmd.Id == "CurrencyPair");

            if (currentParam != CurrentParameterEnum.Unknown && pmdCurrencyPair != null &&
                functionData.Parameters[pmdCurrencyPair].Values.Any())
            {
                // The first value is trimmed and upper-cased: " eurusd " becomes "EURUSD" (six
                // characters) and "eur" becomes "EUR", both accepted, while "EUR/USD" has seven
                // characters and gets the empty set.
                var currencyPair = functionData.Parameters[pmdCurrencyPair].Values.First().StringValue.Trim().ToUpper();

                // If an 3 or 6-char ISO-like value has been provided, check the cache for that value
                if (currencyPair.Length == 6 || currencyPair.Length == 3)
                {
                    // Cache hit
                    if (Cache.TryGetValue(currencyPair, out var cacheEntry))
                    {
                        // Unknown was excluded above, so each of the three remaining kinds returns
                        // from the cache here.
                        switch (currentParam)
                        {
                            case CurrentParameterEnum.CommonSource:
                                return GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>.CreateImmediateResult(
                                    functionData, cacheEntry.CommonSources.AsEnumerable());
                            case CurrentParameterEnum.ForwardSource:
                                return GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>.CreateImmediateResult(
                                    functionData, cacheEntry.ForwardSources.AsEnumerable());
                            case CurrentParameterEnum.SpotSource:
                                return GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>.CreateImmediateResult(
                                    functionData, cacheEntry.SpotSources.AsEnumerable());
                        }
                    }

                    // The pair and parameter kind travel with the request, so EndGetValuesOfSet
                    // can fill the cache under that pair and choose the right list.
                    var tuple = new Tuple<string, CurrentParameterEnum>(currencyPair, currentParam);

                    return _fwdService.BeginGetMarketInfo(currencyPair, caller: tuple);
                }
            }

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

            // Caller state of any other type, or a null response, falls through to the empty set.
            if (response != null && callerState is Tuple<string, CurrentParameterEnum> caller)
            {
                // Update the cache
                if (response.SpotContributors != null && response.ForwardMarkets != null)
                {
                    // Gets the cache entry for the pair from this response; a null entry also
                    // yields the empty set.
                    var cacheEntry = GetFxSpotAndForwardSourcesCacheEntry(response, caller.Item1);

                    if (cacheEntry != null)
                    {
                        switch (caller.Item2)
                        {
                            case CurrentParameterEnum.CommonSource:
                                return cacheEntry.CommonSources;
                            case CurrentParameterEnum.ForwardSource:
                                return cacheEntry.ForwardSources;
                            case CurrentParameterEnum.SpotSource:
                                return cacheEntry.SpotSources;
                        }
                    }
                }
            }

            // Reached for a mismatched caller state, a null response or null lists, a missing
            // cache entry, or an unmatched parameter kind.
            return EmptyValueSet;
        }
        #endregion
    }
}
