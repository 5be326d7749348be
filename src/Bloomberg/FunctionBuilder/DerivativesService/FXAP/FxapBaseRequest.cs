/*
 * Builds, for one currency pair, the spot and forward price-source lists and the forward market
 * types from an fxap market-info response, and keeps the first such entry per pair in a static
 * cache that every request object shares. GetFxSpotAndForwardSourcesCacheEntry drives the private
 * builders: common sources are placed at the head of both the spot and forward lists, followed by
 * contributor, fixing and regional groups. Each group is sorted by contributor name, passed
 * through Distinct, and has its first item tagged with a header text. GetCurrentParameter tells
 * callers which of these lists the parameter being edited draws from.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Cache;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP
{
    public abstract partial class FxapBaseRequest
    {
        #region Protected & Internal Properties

        /// <summary>
        /// One service instance per request object, bound to the fxap service name and the
        /// FxMarketInfoRequest operation, until an injected LocalFwdService replaces it.
        /// </summary>
        protected ILocalFwdService _fwdService = new LocalApiService(new LocalApiServiceConfig("//blp/fxap", "FxMarketInfoRequest"));

        /// <summary>
        /// Static, so one dictionary serves every subclass and instance. Keys compare ignoring
        /// case, so "EURUSD" and "eurusd" hit the same entry. Nothing in this class replaces or
        /// removes an entry once it is added.
        /// </summary>
        internal static readonly ConcurrentDictionary<string, FxFaSpotAndForwardSourcesCacheEntry> Cache = new ConcurrentDictionary<string, FxFaSpotAndForwardSourcesCacheEntry>(StringComparer.InvariantCultureIgnoreCase);

        #endregion

        #region Protected & Internal Methods

        /// <summary>
        /// The response is parsed on every call, even for a pair already cached. When an entry
        /// exists, the lists just built are discarded and the cached entry is returned, so a newer
        /// response for the same pair does not change what callers get.
        /// </summary>
        internal FxFaSpotAndForwardSourcesCacheEntry GetFxSpotAndForwardSourcesCacheEntry(MarketInfoResponse marketInfoResponse, string currencyPair)
        {
            FxFaSpotAndForwardSourcesCacheEntry fxSpotAndForwardSourcesCacheEntry = null;

            var commonSources = GetCommonSources(marketInfoResponse).ToList();
            // Spot and forward lists reuse the same common KeyDescriptionTuple objects, so the
            // "Common" header set on the first of them appears at the head of CommonSources,
            // SpotSources and ForwardSources alike.
            var spotSources = commonSources.Concat(GetSpotSources(marketInfoResponse)).ToList();
            var forwardSources = commonSources.Concat(GetForwardSources(marketInfoResponse)).ToList();
            var marketTypes = GetMarketTypes(marketInfoResponse).ToList();

            // TryAdd is only attempted after a failed lookup; if it loses to another add, the
            // entry built here is still the one returned.
            if (!Cache.TryGetValue(currencyPair, out fxSpotAndForwardSourcesCacheEntry))
            {
                fxSpotAndForwardSourcesCacheEntry = new FxFaSpotAndForwardSourcesCacheEntry { CommonSources = commonSources, SpotSources = spotSources, ForwardSources = forwardSources, MarketTypes = marketTypes };
                Cache.TryAdd(currencyPair, fxSpotAndForwardSourcesCacheEntry);
            }

            return fxSpotAndForwardSourcesCacheEntry;
        }

        /// <summary>
        /// Matches the Id of the parameter being edited, ignoring case. "Source" selects the common
        /// list, and the plain, Leg1 and Leg2 variants of ForwardSource and SpotSource select their
        /// lists. For example, "leg2forwardsource" gives ForwardSource. A null CurrentParameter or
        /// any other Id gives Unknown.
        /// </summary>
        protected CurrentParameterEnum GetCurrentParameter(IFunctionData functionData)
        {
            if (functionData.CurrentParameter != null)
            {
                if (string.Equals("Source", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase))
                {
                    return CurrentParameterEnum.CommonSource;
                }
                else if (string.Equals("ForwardSource", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase)
                         || string.Equals("Leg1ForwardSource", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase)
                         || string.Equals("Leg2ForwardSource", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase))
                {
                    return CurrentParameterEnum.ForwardSource;
                }
                else if (string.Equals("SpotSource", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase)
                         || string.Equals("Leg1SpotSource", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase)
                         || string.Equals("Leg2SpotSource", functionData.CurrentParameter.Id, StringComparison.InvariantCultureIgnoreCase))
                {
                    return CurrentParameterEnum.SpotSource;
                }
            }

            return CurrentParameterEnum.Unknown;
        }

        private IEnumerable<KeyDescriptionTuple> GetCommonSources(MarketInfoResponse marketInfoResponse)
        {
            // Only spot contributors whose Category is "common" in any case are kept. Sorting runs
            // before mapping, so the result is alphabetical by ContributorName, with SwiftCode as
            // Key and ContributorName as Description.
            List<KeyDescriptionTuple> commonContributorKdts = marketInfoResponse.SpotContributors
                .Where(contrib => string.Equals(contrib.Category, "common", StringComparison.InvariantCultureIgnoreCase))
                .OrderBy(contrib => contrib.ContributorName)
                .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                .ToList();

            // Distinct keeps the first occurrence of each item it treats as equal, so the
            // alphabetical order from the sort survives.
            commonContributorKdts = commonContributorKdts.Distinct().ToList();

            if (commonContributorKdts.Any())
            {
                // The header marks where this group starts in a combined list. An empty group gets
                // no header and raises no error.
                commonContributorKdts.First().Header = "Common";
            }

            return commonContributorKdts.AsEnumerable();
        }

        private IEnumerable<KeyDescriptionTuple> GetSpotSources(MarketInfoResponse marketInfoResponse)
        {
            // The three spot groups are filtered by Category in the same way and taken from the
            // same SpotContributors collection. A contributor with any other category, including
            // "common", is left out here.
            List<KeyDescriptionTuple> contributorKdts = marketInfoResponse.SpotContributors
                .Where(contrib => string.Equals(contrib.Category, "contributor", StringComparison.InvariantCultureIgnoreCase))
                .OrderBy(contrib => contrib.ContributorName)
                .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                .ToList();

            List<KeyDescriptionTuple> fixingKdts = marketInfoResponse.SpotContributors
                .Where(contrib => string.Equals(contrib.Category, "fixing", StringComparison.InvariantCultureIgnoreCase))
                .OrderBy(contrib => contrib.ContributorName)
                .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                .ToList();

            List<KeyDescriptionTuple> regionalKdts = marketInfoResponse.SpotContributors
                .Where(contrib => string.Equals(contrib.Category, "regional", StringComparison.InvariantCultureIgnoreCase))
                .OrderBy(contrib => contrib.ContributorName)
                .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                .ToList();

            contributorKdts = contributorKdts.Distinct().ToList();
            fixingKdts = fixingKdts.Distinct().ToList();
            regionalKdts = regionalKdts.Distinct().ToList();

            if (contributorKdts.Any())
            {
                contributorKdts.First().Header = "Contributors";
            }

            if (fixingKdts.Any())
            {
                fixingKdts.First().Header = "Fixings";
            }

            if (regionalKdts.Any())
            {
                regionalKdts.First().Header = "Regional";
            }

            // The groups always appear as contributors, then fixings, then regional, each sorted
            // within itself. Any group may be empty, so the result can be empty.
            return contributorKdts.Concat(fixingKdts).Concat(regionalKdts);
        }

        private IEnumerable<KeyDescriptionTuple> GetForwardSources(MarketInfoResponse marketInfoResponse)
        {
            List<KeyDescriptionTuple> contributorKdts = new List<KeyDescriptionTuple>();
            List<KeyDescriptionTuple> fixingKdts = new List<KeyDescriptionTuple>();
            List<KeyDescriptionTuple> regionalKdts = new List<KeyDescriptionTuple>();

            // Every forward market adds its own sorted run to each group. Across markets the lists
            // are therefore sorted only run by run: market A giving [Beta, Zeta] and market B
            // giving [Alpha] yields Beta, Zeta, Alpha.
            marketInfoResponse.ForwardMarkets.ToList().ForEach(mc =>
            {
                contributorKdts.AddRange(mc.Contributors
                    .Where(contrib => string.Equals(contrib.Category, "contributor", StringComparison.InvariantCultureIgnoreCase))
                    .OrderBy(contrib => contrib.ContributorName)
                    .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                    .ToList());

                fixingKdts.AddRange(mc.Contributors
                    .Where(contrib => string.Equals(contrib.Category, "fixing", StringComparison.InvariantCultureIgnoreCase))
                    .OrderBy(contrib => contrib.ContributorName)
                    .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                    .ToList());

                regionalKdts.AddRange(mc.Contributors
                    .Where(contrib => string.Equals(contrib.Category, "regional", StringComparison.InvariantCultureIgnoreCase))
                    .OrderBy(contrib => contrib.ContributorName)
                    .Select(contrib => new KeyDescriptionTuple { Key = contrib.SwiftCode, Description = contrib.ContributorName })
                    .ToList());
            });

            // Applying Distinct after all markets are merged removes a source listed by more than
            // one market, keeping its place from the first market that had it.
            contributorKdts = contributorKdts.Distinct().ToList();
            fixingKdts = fixingKdts.Distinct().ToList();
            regionalKdts = regionalKdts.Distinct().ToList();

            if (contributorKdts.Any())
            {
                contributorKdts.First().Header = "Contributors";
            }

            if (fixingKdts.Any())
            {
                fixingKdts.First().Header = "Fixings";
            }

            if (regionalKdts.Any())
            {
                regionalKdts.First().Header = "Regional";
            }

            return contributorKdts.Concat(fixingKdts).Concat(regionalKdts);
        }

        /// <summary>
        /// The output order is fixed as Onshore, NDF, Offshore, whatever order the forward markets
        /// arrive in, and each type appears at most once.
        /// </summary>
        private IEnumerable<FxFaMarketTypeEnum> GetMarketTypes(MarketInfoResponse marketInfoResponse)
        {
            List<FxFaMarketTypeEnum> marketTypes = new List<FxFaMarketTypeEnum>();
            List<MarketTypeEnum> forwardMarketTypes = marketInfoResponse.ForwardMarkets.Select(mc => mc.FxMarketType).Distinct().ToList();

            if (forwardMarketTypes.Any(mt => mt == MarketTypeEnum.Onshore))
            {
                marketTypes.Add(FxFaMarketTypeEnum.Onshore);
            }

            if (forwardMarketTypes.Any(mt => mt == MarketTypeEnum.NDF))
            {
                marketTypes.Add(FxFaMarketTypeEnum.NDF);
            }

            // When Offshore is present, the code checks for Onshore in the list built so far
            // rather than in the response. Onshore is added first, so both checks give the same
            // answer.
            if (forwardMarketTypes.Any(mt => mt == MarketTypeEnum.Offshore))
            {
                //Can only display offshore results if onshore results are pressent too.
                if (marketTypes.Any(mte => mte == FxFaMarketTypeEnum.Onshore))
                {
                    marketTypes.Add(FxFaMarketTypeEnum.Offshore);
                }
                else
                {
                    // Clearing removes NDF as well, so an Offshore market without an Onshore one
                    // makes the whole result empty. For example, {NDF, Offshore} gives an empty
                    // list, while {Offshore, Onshore} gives Onshore, Offshore.
                    marketTypes.Clear();
                }
            }

            return marketTypes.AsEnumerable();
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// One zero-length array shared by every subclass, for use where there are no values to
        /// offer.
        /// </summary>
        protected static readonly KeyDescriptionTuple[] EmptyValueSet = new KeyDescriptionTuple[0];

        #endregion
    }
}
