/*
 * Holds the spot contributors and forward markets from a market info reply. Both start as empty
 * arrays, and each setter copies its input into a new array, so appending with Concat never meets
 * null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema
{
    /// <summary>
    /// A container class for information in the marketInfoResponse message
    /// </summary>
    public class MarketInfoResponse
    {
        private Contributor[] _spotContributors = new Contributor[0];
        public IEnumerable<Contributor> SpotContributors
        {
            get => _spotContributors.AsEnumerable();
            set => _spotContributors = value.ToArray();
        }

        private ForwardMarket[] _forwardMarkets = new ForwardMarket[0];
        public IEnumerable<ForwardMarket> ForwardMarkets
        {
            get => _forwardMarkets.AsEnumerable();
            set => _forwardMarkets = value.ToArray();
        }
    }
}
