using System.Collections.Generic;
using System.Linq;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Cache;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.Helpers;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.ParamsService;
using Microsoft.Practices.Unity;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP
{
    public partial class FxapBaseRequest : LocalApiAccessor
    {
        #region Injected dependencies
        /// <summary>
        /// Protected so that derived requests can call Begin/EndGetMarketInfo directly.
        /// </summary>
        protected ILocalFwdService _fwdService = null;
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
        #region Private static members
        /// <summary>
        /// One shared empty sequence is returned for every "no values" case.
        /// </summary>
        internal static readonly IEnumerable<KeyDescriptionTuple> EmptyValueSet =
            Enumerable.Empty<KeyDescriptionTuple>();

        /// <summary>
        /// Determines the parameter from which we're requesting information.
        /// </summary>
        /// <param name="functionData"></param>
        /// <returns></returns>
        internal static CurrentParameterEnum GetCurrentParameter(IFunctionData functionData)
        {
            return
                functionData.CurrentParameter.Id == ParameterId.SourceList
                    ? CurrentParameterEnum.CommonSource
                    : functionData.CurrentParameter.Id == ParameterId.SpotSource
                        ? CurrentParameterEnum.SpotSource
                        : functionData.CurrentParameter.Id == ParameterId.ForwardSource
                            ? CurrentParameterEnum.ForwardSource
                            : CurrentParameterEnum.Unknown;
        }

        /// <summary>
        /// Builds a cache entry.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="currencyPair"></param>
        /// <returns></returns>
        internal FxFaSpotAndForwardSourcesCacheEntry GetFxSpotAndForwardSourcesCacheEntry(MarketInfoResponse response,
            string currencyPair)
        {
            var commonSources = new List<KeyDescriptionTuple>();
            var spotSources = new List<KeyDescriptionTuple>();
            var forwardSources = new List<KeyDescriptionTuple>();
            var marketTypes = new List<FxFaMarketTypeEnum>();

            // Spot entries with a blank code or name are dropped.
            spotSources.AddRange(from contributor in response.SpotContributors
                                 where !string.IsNullOrWhiteSpace(contributor.SwiftCode) && !string.IsNullOrWhiteSpace(contributor.ContributorName)
                                 select new KeyDescriptionTuple
                                 {
                                     Key = contributor.SwiftCode,
                                     Description = contributor.ContributorName
                                 });

            // Forward markets with null contributors are skipped here.
            forwardSources.AddRange(from fwdMkt in response.ForwardMarkets
                                    where fwdMkt.Contributors != null
                                    from contributor in fwdMkt.Contributors
                                    where !string.IsNullOrWhiteSpace(contributor.SwiftCode) && !string.IsNullOrWhiteSpace(contributor.ContributorName)
                                    select new KeyDescriptionTuple
                                    {
                                        Key = contributor.SwiftCode,
                                        Description = contributor.ContributorName
                                    });

            // Unlike the spot and forward lists, the common list applies no blank filter and keeps
            // entries with empty codes or names.
            commonSources.AddRange(response.SpotContributors
                .Concat(response.ForwardMarkets.SelectMany(fwdMkt => fwdMkt.Contributors))
                .Select(t => new KeyDescriptionTuple
                {
                    Key = t.SwiftCode,
                    Description = t.ContributorName
                }));

            // Each forward market adds its type; duplicates are removed below.
            marketTypes.AddRange(response.ForwardMarkets.Select(fma => fma.FxMarketType.ToFxFaMarketType()));

            var cacheEntry = new FxFaSpotAndForwardSourcesCacheEntry
            {
                CommonSources = commonSources.Distinct(t => t.Key).ToList(),
                SpotSources = spotSources.Distinct(t => t.Key).ToList(),
                ForwardSources = forwardSources.Distinct(t => t.Key).ToList(),
                MarketTypes = marketTypes.Distinct().ToList()
            };

            // Add the information to the cache
            Cache[currencyPair] = cacheEntry;

            return cacheEntry;
        }
        #endregion
    }
}
