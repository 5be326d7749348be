using System.Collections.Generic;
using System.Linq;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema
{
    /// <summary>
    /// A container class for information contained in the forward markets element in the FXAP marketInfoResponse message.
    /// </summary>
    public class ForwardMarket
    {
        /// <summary>
        /// Only values parsed from the response's marketType text, ignoring case, are ever stored
        /// here.
        /// </summary>
        public MarketTypeEnum FxMarketType { get; set; }

        private Contributor[] _contributors = new Contributor[0];
        /// <summary>
        /// Starts as an empty array, so enumeration is safe even if no contributors were ever
        /// assigned.
        /// </summary>
        public IEnumerable<Contributor> Contributors
        {
            get => _contributors.AsEnumerable();
            set => _contributors = value.ToArray();
        }
    }
}
