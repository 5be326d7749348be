using System;
using System.Collections.Generic;
using System.Linq;

using Bloomberg.FunctionBuilder.Common.Async;
using Bloomberg.FunctionBuilder.Common.Interfaces;

using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Elements.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;

namespace Bloomberg.FunctionBuilder.DerivativesService
{
    /// <summary>
    /// Derivatives async source service implementation.
    /// This class wraps the Source Parameter Lookup service.
    /// </summary>
    public class FxTkSourceLookupAsyncService : FxTkSourceBaseAsyncService, IStandardSetProviderAsyncService
    {
        /// <summary>
        /// Begins a value set request.
        /// </summary>
        /// <param name="functionData"></param>
        /// <param name="additionalInformation">null: no additional information</param>
        /// <returns></returns>
        public IAsyncResult BeginGetValuesOfSet(IFunctionData functionData, object additionalInformation = null)
        {
            CurrentParameterEnum currentParameter = GetCurrentParameter(functionData);

            IParameterMetadata currencyPairParam =
                functionData.Parameters.Keys.FirstOrDefault(pmd => pmd.Id == "CurrencyPair");

            // All three conditions must hold before any lookup: a recognised current parameter, a
            // CurrencyPair parameter, and at least one value in it. Otherwise the empty set is
            // returned immediately.
            if (currentParameter != CurrentParameterEnum.Unknown
                && currencyPairParam != null
                && functionData.Parameters[currencyPairParam].Values.Any()
                )
            {
                // Only the first value of CurrencyPair is used; any further values are ignored.
                string mnemonicUpper = functionData.Parameters[currencyPairParam].Values.First().StringValue.Trim().ToUpper();

                // Only 3- or 6-character mnemonics are looked up; any other length returns the
                // empty set without calling the service.
                if ((mnemonicUpper.Length == 6 || mnemonicUpper.Length == 3))
                {
                    // AND there is a value in the Mnemonic parameter
                    FxSpotAndForwardSourcesCacheEntry cacheEntry;
                    // The cache is keyed by the trimmed, upper-cased mnemonic, so "eurusd " and
                    // "EURUSD" share one entry.
                    if (Cache.TryGetValue(mnemonicUpper, out cacheEntry))
                    {
                        // Cache hit, return cached result
                        switch (currentParameter)
                        {
                            case CurrentParameterEnum.CommonSource:
                                return
                                    GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>
                                        .CreateImmediateResult(functionData,
                                        cacheEntry.CommonSources.AsEnumerable());
                            case CurrentParameterEnum.ForwardSource:
                                return
                                    GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>
                                        .CreateImmediateResult(functionData,
                                        cacheEntry.ForwardSources.AsEnumerable());
                            case CurrentParameterEnum.SpotSource:
                                return
                                    GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>
                                        .CreateImmediateResult(functionData,
                                        cacheEntry.SpotSources.AsEnumerable());
                        }
                    }

                    // Cache miss
                    return
                        _fwdService.BeginGetMarketInfo(mnemonicUpper, null,
                        new Tuple<string, CurrentParameterEnum>(mnemonicUpper, currentParameter));
                }
            }

            // Immediate results complete synchronously, so EndGetValuesOfSet must be able to
            // handle a result not produced by the forward service.
            return
                GenericAsyncResult<IEnumerable<KeyDescriptionTuple>>
                    .CreateImmediateResult(functionData, EmptyValueSet);
        }

        /// <summary>
        /// Ends a value set request.
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        public IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult)
        {
            // A cache hit or an invalid pair gives an immediate result, which carries its values.
            if (asyncResult is GenericAsyncResult<IEnumerable<KeyDescriptionTuple>> immediateResult)
            {
                return immediateResult.Result;
            }

            // The state is a Tuple<string (mnemonic), CurrentParameterEnum>.
            object paramState;
            // paramState is the state object passed to BeginGetMarketInfo, so it carries the
            // upper-cased mnemonic and the parameter that started the request.
            MarketInfoResponse resp = _fwdService.EndGetMarketInfo(asyncResult, out paramState);

            // A timeout, like a failed session start or service open, has thrown ApiServiceException.
            if (resp != null && paramState is Tuple<string, CurrentParameterEnum> localParamState)
            {
                // Both lists must be present to build a cache entry; a response missing either
                // yields the empty set.
                if (resp.SpotContributors != null && resp.ForwardMarkets != null)
                {
                    // Item1 is the mnemonic from the request, passed on so the entry is built for
                    // the pair that was asked for.
                    FxSpotAndForwardSourcesCacheEntry cacheEntry = GetFxSpotAndForwardSourcesCacheEntry(resp, localParamState.Item1);

                    if (cacheEntry != null)
                    {
                        // Item2 selects which list is returned; an Item2 of Unknown, or any value not
                        // matched below, falls through to the empty set even though the cache
                        // entry was built.
                        switch (localParamState.Item2)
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

            return EmptyValueSet;
        }
    }
}
