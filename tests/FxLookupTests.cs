/*
 * Checks the FX source and market-type lookups by resolving each implementation by its type and
 * calling it through the common set-provider interface, so one theory covers both request styles.
 * The class runs in the Server collection, so the shared fixture's server is up on the default
 * port. A lookup counts as answered from the cache when its Begin call completes synchronously;
 * the tests use this to show that one fetch fills the cache for a pair, and that malformed pairs
 * and unknown parameters are answered without waiting on the server.
 */
using System;
using System.Linq;
using Bloomberg.FunctionBuilder.DerivativesService;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;
using Example;
using Unity;
using Xunit;

namespace FunctionBuilder.Tests
{
    /// <summary>
    /// The Fxap requests and the FxTk services each hold their own code and cache, so each test
    /// runs through both.
    /// </summary>
    [Collection("Server")]
    public class FxLookupTests
    {
        /// <summary>
        /// Each entry reads Header|Key|Description; only the first entry of a group carries the
        /// header, so "|CMPN|..." is the second member of the Common group.
        /// </summary>
        private static readonly string[] CommonSources = { "Common|CMPL|London Composite", "|CMPN|New York Composite" };

        /// <summary>
        /// The spot list is the common group followed by the spot-only groups, in this exact order.
        /// </summary>
        private static readonly string[] SpotSources = CommonSources.Concat(new[]
        {
            "Contributors|BNKA|Bank A", "|BNKB|Bank B", "|BNKC|Bank C", "Fixings|FIXN|Noon Fixing", "Regional|REGT|Tokyo Regional"
        }).ToArray();

        /// <summary>
        /// The forward list shares the common group and Bank A with the spot list but has Bank D
        /// and the Singapore regional source in place of Banks B and C and Tokyo.
        /// </summary>
        private static readonly string[] ForwardSources = CommonSources.Concat(new[]
        {
            "Contributors|BNKA|Bank A", "|BNKD|Bank D", "Fixings|FIXN|Noon Fixing", "Regional|REGS|Singapore Regional"
        }).ToArray();

        private readonly IUnityContainer _container = Program.CreateContainer();

        private IStandardSetProviderAsyncService Resolve(Type serviceType) => (IStandardSetProviderAsyncService)_container.Resolve(serviceType);

        /// <summary>
        /// The FunctionData carries the pair and the parameter id; CompletedSynchronously is read
        /// before End is called and reported as fromCache.
        /// </summary>
        private static string[] Lookup(IStandardSetProviderAsyncService service, string currencyPair, string parameterId, out bool fromCache)
        {
            var asyncResult = service.BeginGetValuesOfSet(new FunctionData(currencyPair, parameterId));
            fromCache = asyncResult.CompletedSynchronously;
            return service.EndGetValuesOfSet(asyncResult).Select(t => $"{t.Header}|{t.Key}|{t.Description}").ToArray();
        }

        [Theory]
        [InlineData(typeof(FxapSourceMarketInfoRequest))]
        [InlineData(typeof(FxTkSourceLookupAsyncService))]
        public void SourceListsOfAPairComeGroupedThenFromTheCache(Type serviceType)
        {
            var service = Resolve(serviceType);
            // The first lookup may reach the server; every later one for the same pair must
            // complete synchronously with the list for its parameter, with Leg1SpotSource mapping
            // to the spot list and Leg2ForwardSource to the forward list.
            Assert.Equal(CommonSources, Lookup(service, "EURUSD", "Source", out _));
            foreach (var (parameterId, expected) in new[]
            {
                ("SpotSource", SpotSources), ("ForwardSource", ForwardSources), ("Leg1SpotSource", SpotSources),
                ("Leg2ForwardSource", ForwardSources), ("Source", CommonSources)
            })
            {
                Assert.Equal(expected, Lookup(service, "EURUSD", parameterId, out var fromCache));
                Assert.True(fromCache, parameterId);
            }
        }

        [Theory]
        [InlineData(typeof(FxapMarketTypeMarketInfoRequest))]
        [InlineData(typeof(FxTkMarketTypeLookupAsyncService))]
        public void MarketTypesOfAPairOfferOffshoreOnlyWithOnshore(Type serviceType)
        {
            // Market types take no parameter id, so null is passed throughout.
            var service = Resolve(serviceType);
            // USDBRL's markets come in another order, in other cases, and with one unknown type.
            var marketTypes = new[] { "|Onshore|Onshore", "|NDF|NDF", "|Offshore|Offshore" };
            Assert.Equal(marketTypes, Lookup(service, "USDBRL", null, out _));
            // The second identical lookup must give the same list and complete synchronously.
            Assert.Equal(marketTypes, Lookup(service, "USDBRL", null, out var fromCache));
            Assert.True(fromCache);
            // USDINR gives an empty set rather than an exception.
            Assert.Empty(Lookup(service, "USDINR", null, out _));
        }

        [Theory]
        [InlineData(typeof(FxapSourceMarketInfoRequest), "SpotSource")]
        [InlineData(typeof(FxTkSourceLookupAsyncService), "SpotSource")]
        [InlineData(typeof(FxapMarketTypeMarketInfoRequest), null)]
        [InlineData(typeof(FxTkMarketTypeLookupAsyncService), null)]
        public void PairIsTrimmedAndUpperCasedAndOtherwiseGivesEmptySets(Type serviceType, string parameterId)
        {
            var service = Resolve(serviceType);
            // Market types are checked on USDBRL and sources on EURUSD, the pair each earlier test
            // gets data for.
            var pair = parameterId == null ? "USDBRL" : "EURUSD";
            // " eurusd " with spaces and lower case must give the same result as "EURUSD".
            Assert.Equal(Lookup(service, pair, parameterId, out _), Lookup(service, $" {pair.ToLower()} ", parameterId, out _));
            Assert.NotEmpty(Lookup(service, pair, parameterId, out _));

            // A five-letter pair gives an empty set and completes synchronously, so it never waits
            // on a server reply.
            Assert.Empty(Lookup(service, "EURUS", parameterId, out var fromCache));
            Assert.True(fromCache);
            // No data on the server for this pair.
            Assert.Empty(Lookup(service, "GBPUSD", parameterId, out _));
        }

        [Theory]
        [InlineData(typeof(FxapSourceMarketInfoRequest))]
        [InlineData(typeof(FxTkSourceLookupAsyncService))]
        public void SourcesOfAnUnknownParameterAreEmpty(Type serviceType)
        {
            // An unknown parameter id gives an empty set and completes synchronously, as a cache
            // answer does.
            Assert.Empty(Lookup(Resolve(serviceType), "EURUSD", "Notional", out var fromCache));
            Assert.True(fromCache);
        }
    }
}
