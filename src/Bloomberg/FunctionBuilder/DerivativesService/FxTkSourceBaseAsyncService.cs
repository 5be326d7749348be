/*
 * Turns an FX market info response into grouped, labelled lists of source choices for one currency
 * pair. It keeps them in a static dictionary keyed by pair and compared ignoring case, so every
 * instance of every derived class shares one entry per pair. GetFxSpotAndForwardSourcesCacheEntry
 * drives the flow: it builds the common sources, puts them in front of the spot-only and
 * forward-only groups, derives the forward market types, and stores the result only when the pair
 * has no entry yet. Each group is filtered by category, sorted by contributor name and
 * de-duplicated, and its first item gets a header. GetCurrentParameter maps the parameter being
 * edited to the list it should draw from.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;

namespace Bloomberg.FunctionBuilder.DerivativesService
{

    /// <summary>
    /// Base class for FX Toolkit Source Service.
    /// </summary>
    public abstract class FxTkSourceBaseAsyncService
    {

        #region Protected Fields

        /// <summary>
        /// The fwd service instance used for accessing the FXTk underlling service.
        /// </summary>
        protected readonly LocalApiService _fwdService = new LocalApiService(new LocalApiServiceConfig("//blp/fxap", "FxMarketInfoRequest"));

        /// <summary>
        /// The empty KeyDescriptionTuple array.
        /// </summary>
        protected static readonly KeyDescriptionTuple[] EmptyValueSet = new KeyDescriptionTuple[0];

        #endregion Protected Fields

        #region Internal Fields

        /// <summary>
        /// The cache used for the service.
        /// </summary>
        internal static readonly ConcurrentDictionary<string, FxSpotAndForwardSourcesCacheEntry> Cache =
            new ConcurrentDictionary<string, FxSpotAndForwardSourcesCacheEntry>(StringComparer.InvariantCultureIgnoreCase);

        #endregion Internal Fields

        #region Internal Methods

        /// <summary>
        /// Gets the FX spot and forward sources cache entry.
        /// </summary>
        /// <param name="marketInfoResponse">The market information response.</param>
        /// <param name="currencyPair">The currency pair.</param>
        /// <returns>Returns a FxSpotAndForwardSourcesCacheEntry.</returns>
        internal FxSpotAndForwardSourcesCacheEntry GetFxSpotAndForwardSourcesCacheEntry(
            MarketInfoResponse marketInfoResponse,
            string currencyPair)
        {
            // All four lists are built before the cache lookup, so the work is done even when the
            // pair is already cached. In that case the new lists are discarded and the stored
            // entry is returned unchanged, so a later response for the same pair never replaces
            // it.
            FxSpotAndForwardSourcesCacheEntry cacheEntry = null;

            // Pre-filter a list of spot cp, common contributors
            var commonSources = GetCommonSources(marketInfoResponse).ToList();

            // Get spot sources
            // Concat spot sources with common contributors
            var spotSources = commonSources.Concat(
                GetSpotSources(marketInfoResponse)).ToList();

            // Get forward sources
            // Concat forward sources with common contributors
            var forwardSources = commonSources.Concat(
                GetForwardSources(marketInfoResponse)).ToList();

            // Get forward market types
            var marketTypes = GetMarketTypes(marketInfoResponse).ToList();

            // Add cache entry
            if (!Cache.TryGetValue(currencyPair, out cacheEntry))
            {
                // The common items are the same objects in CommonSources and at the head of
                // SpotSources and ForwardSources, so the Common header set on the first of them
                // shows in all three lists. Example: common [X], spot contributors [A] and fixings
                // [F] give SpotSources [X, A, F], with headers Common, Contributors and Fixings.
                cacheEntry = new FxSpotAndForwardSourcesCacheEntry
                {
                    CommonSources = commonSources,
                    SpotSources = spotSources,
                    ForwardSources = forwardSources,
                    MarketTypes = marketTypes
                };
                // The dictionary compares keys ignoring case, so EURUSD and eurusd share one
                // entry.
                Cache.TryAdd(currencyPair, cacheEntry);
            }

            // Finally, return the cache entry
            return cacheEntry;
        }
        #endregion Internal Methods

        #region Protected Methods

        /// <summary>
        /// Gets the current parameter being executed
        /// </summary>
        /// <param name="functionData">The function data instance.</param>
        /// <returns>A CurrentParameterEnum enum value</returns>
        protected CurrentParameterEnum GetCurrentParameter(IFunctionData functionData)
        {
            // A null current parameter falls through to Unknown rather than throwing.
            if (functionData.CurrentParameter != null)
            {
                // Ids are compared ignoring case, so source also selects the common list; only the
                // plain Source id maps here, while Leg1 and Leg2 prefixes are recognised only for
                // forward and spot.
                if (string.Equals("Source", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return CurrentParameterEnum.CommonSource;
                }
                else
                    if (
                    string.Equals("ForwardSource", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase) ||
                    string.Equals("Leg1ForwardSource", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase) ||
                    string.Equals("Leg2ForwardSource", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    // The plain, Leg1 and Leg2 forward ids all map to one value, so callers cannot
                    // tell the legs apart from the result.
                    return CurrentParameterEnum.ForwardSource;
                }
                else
                        if (
                    string.Equals("SpotSource", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase) ||
                    string.Equals("Leg1SpotSource", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase) ||
                    string.Equals("Leg2SpotSource", functionData.CurrentParameter.Id, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return CurrentParameterEnum.SpotSource;
                }
            }
            // Any id not listed above, including an empty one, ends up here.
            return CurrentParameterEnum.Unknown;
        }
        #endregion Protected Methods

        #region Private Methods
        /// <summary>
        /// Gets common spot and forward sources.
        /// </summary>
        /// <param name="marketInfoResponse">The market information response object.</param>
        /// <returns>Returns an IEnumerable of KeyDescriptionTuple.</returns>
        private IEnumerable<KeyDescriptionTuple> GetCommonSources(
            MarketInfoResponse marketInfoResponse)
        {
            // Only spot contributors whose category is common, ignoring case, are taken; forward
            // market contributors are not consulted for this group.
            var contributorKdts = marketInfoResponse.SpotContributors.Where(
                contrib =>
                {
                    return string.Equals(contrib.Category, "common", System.StringComparison.InvariantCultureIgnoreCase);
                }).OrderBy(
                    contrib =>
                    {
                        // OrderBy uses the default string comparer on names and is a stable sort,
                        // so equal names keep the order they had in the response.
                        return contrib.ContributorName;
                    }).Select(
                        contrib =>
                        {
                            // Key carries the SwiftCode value and Description the display name;
                            // Header stays unset except on the first item.
                            return new KeyDescriptionTuple
                            {
                                Key = contrib.SwiftCode,
                                Description = contrib.ContributorName
                            };
                        }).ToList();

            // Distinct keeps the first occurrence of each item under KeyDescriptionTuple's own
            // equality, so the sorted order survives.
            contributorKdts = contributorKdts.Distinct().ToList();

            if (contributorKdts.Any())
            {
                // Only the first item carries a header, marking where the group starts; an empty
                // group gets no header and adds nothing.
                contributorKdts.First().Header = "Common";
            }

            return contributorKdts.AsEnumerable();
        }

        /// <summary>
        /// Filters out spot sources.
        /// </summary>
        /// <param name="marketInfoResponse">The market information response object.</param>
        /// <returns>Returns an IEnumerable of KeyDescriptionTuple.</returns>
        private IEnumerable<KeyDescriptionTuple> GetSpotSources(
            MarketInfoResponse marketInfoResponse)
        {
            // Common entries are left out here, because GetFxSpotAndForwardSourcesCacheEntry puts
            // them in front itself.
            var contributorKdts = marketInfoResponse.SpotContributors.Where(
                contrib =>
                {
                    return string.Equals(contrib.Category, "contributor", System.StringComparison.InvariantCultureIgnoreCase);
                }).OrderBy(
                    contrib =>
                    {
                        return contrib.ContributorName;
                    }).Select(
                        contrib =>
                        {
                            return new KeyDescriptionTuple
                            {
                                Key = contrib.SwiftCode,
                                Description = contrib.ContributorName
                            };
                        }).ToList();

            // The same filter, sort and projection is repeated for each category; a spot
            // contributor whose category is none of common, contributor, fixing or regional
            // appears in no list.
            var fixingKdts = marketInfoResponse.SpotContributors.Where(
                contrib =>
                {
                    return string.Equals(contrib.Category, "fixing", System.StringComparison.InvariantCultureIgnoreCase);
                }).OrderBy(
                    contrib =>
                    {
                        return contrib.ContributorName;
                    }).Select(
                        contrib =>
                        {
                            return new KeyDescriptionTuple
                            {
                                Key = contrib.SwiftCode,
                                Description = contrib.ContributorName
                            };
                        }).ToList();

            var regionalKdts = marketInfoResponse.SpotContributors.Where(
                contrib =>
                {
                    return string.Equals(contrib.Category, "regional", System.StringComparison.InvariantCultureIgnoreCase);
                }).OrderBy(
                    contrib =>
                    {
                        return contrib.ContributorName;
                    }).Select(
                        contrib =>
                        {
                            return new KeyDescriptionTuple
                            {
                                Key = contrib.SwiftCode,
                                Description = contrib.ContributorName
                            };
                        }).ToList();

            // Each group is de-duplicated on its own, so an item listed under two categories stays
            // once in each group.
            contributorKdts = contributorKdts.Distinct().ToList();
            fixingKdts = fixingKdts.Distinct().ToList();
            regionalKdts = regionalKdts.Distinct().ToList();

            // Headers are set after Distinct, on items that are already in the final list.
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

            // Groups are joined in a fixed order, Contributors then Fixings then Regional,
            // whatever order the response used; the caller materialises the joined sequence with
            // ToList.
            return contributorKdts.Concat(fixingKdts).Concat(regionalKdts);
        }

        /// <summary>
        /// Filters out specific forward sources.
        /// </summary>
        /// <param name="marketInfoResponse">The market information response object.</param>
        /// <returns>Returns an IEnumerable of KeyDescriptionTuple.</returns>
        private IEnumerable<KeyDescriptionTuple> GetForwardSources(
            MarketInfoResponse marketInfoResponse)
        {
            // These lists gather items from every forward market before de-duplication.
            List<KeyDescriptionTuple> contributorKdts = new List<KeyDescriptionTuple>();
            List<KeyDescriptionTuple> fixingKdts = new List<KeyDescriptionTuple>();
            List<KeyDescriptionTuple> regionalKdts = new List<KeyDescriptionTuple>();

            // Each market's contributors are sorted on their own and then appended, so a group is
            // ordered only within each market's block. Example: market 1 with B, D and market 2
            // with A, C gives B, D, A, C, which Distinct does not re-sort.
            marketInfoResponse.ForwardMarkets.ToList().ForEach(mc =>
            {
                contributorKdts.AddRange(
                    mc.Contributors.Where(
                        contrib =>
                        {
                            return string.Equals(contrib.Category, "contributor", System.StringComparison.InvariantCultureIgnoreCase);
                        }).OrderBy(
                            contrib =>
                            {
                                return contrib.ContributorName;
                            }).Select(
                                contrib =>
                                {
                                    return new KeyDescriptionTuple
                                    {
                                        Key = contrib.SwiftCode,
                                        Description = contrib.ContributorName
                                    };
                                }));

                fixingKdts.AddRange(
                    mc.Contributors.Where(
                        contrib =>
                        {
                            return string.Equals(contrib.Category, "fixing", System.StringComparison.InvariantCultureIgnoreCase);
                        }).OrderBy(
                            contrib =>
                            {
                                return contrib.ContributorName;
                            }).Select(
                                contrib =>
                                {
                                    return new KeyDescriptionTuple
                                    {
                                        Key = contrib.SwiftCode,
                                        Description = contrib.ContributorName
                                    };
                                }));

                regionalKdts.AddRange(
                    mc.Contributors.Where(
                        contrib =>
                        {
                            return string.Equals(contrib.Category, "regional", System.StringComparison.InvariantCultureIgnoreCase);
                        }).OrderBy(
                            contrib =>
                            {
                                return contrib.ContributorName;
                            }).Select(
                                contrib =>
                                {
                                    return new KeyDescriptionTuple
                                    {
                                        Key = contrib.SwiftCode,
                                        Description = contrib.ContributorName
                                    };
                                }));
            });

            // De-duplication matters here because the same contributor may be listed under more
            // than one forward market; what counts as a duplicate is decided by
            // KeyDescriptionTuple's equality.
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

            // Same fixed group order as for spot sources; an empty ForwardMarkets list yields an
            // empty sequence.
            return contributorKdts.Concat(fixingKdts).Concat(regionalKdts);
        }

        /// <summary>
        /// Gets the market types avaialble for the forward markets
        /// </summary>
        /// <param name="marketInfoResponse">The market information response.</param>
        /// <returns>Returns and IEnumerable of FxMarketTypeEnum that represents the available
        /// market types</returns>
        private IEnumerable<FxMarketTypeEnum> GetMarketTypes(
            MarketInfoResponse marketInfoResponse)
        {
            // The output order is fixed at Onshore, NDF, Offshore, whatever order the response
            // lists markets in. Schema MarketTypeEnum values are mapped to FxMarketTypeEnum, and
            // any other value is ignored.
            var output = new List<FxMarketTypeEnum>();
            // Distinct only removes repeats; the Any checks below would give the same result
            // without it.
            var marketTypes = marketInfoResponse.ForwardMarkets.Select(mc => mc.FxMarketType).Distinct().ToList();
            if (marketTypes.Any(mt => mt == MarketTypeEnum.Onshore))
            {
                output.Add(FxMarketTypeEnum.Onshore);
            }
            if (marketTypes.Any(mt => mt == MarketTypeEnum.NDF))
            {
                output.Add(FxMarketTypeEnum.NDF);
            }
            // Offshore is kept only alongside Onshore. Without Onshore, finding Offshore empties
            // the whole list, NDF included: markets {NDF, Offshore} give an empty result,
            // {Offshore, Onshore} give [Onshore, Offshore], and {NDF} alone gives [NDF].
            if (marketTypes.Any(mt => mt == MarketTypeEnum.Offshore))
            {
                if (output.Any(mte => mte == FxMarketTypeEnum.Onshore))
                {
                    output.Add(FxMarketTypeEnum.Offshore);
                }
                else
                {
                    output.Clear();
                }
            }
            // A response with no forward markets, or none of the three recognised types, yields an
            // empty sequence, not null.
            return output.AsEnumerable();
        }
        #endregion Private Methods

    }

}
