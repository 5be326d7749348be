namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema
{
    /// <summary>
    /// This enumeration is a list of market types that can be returned from the FXAP marketInfoRequest response message.
    /// The values in this enumeration are mapped to the corresponding FxFaMarketTypeEnum enumeration, which represents
    /// the metadata for the Market Type tool.
    /// </summary>
    public enum MarketTypeEnum
    {
        /// <summary>
        /// This order differs from FxMarketTypeEnum, so values are mapped with ToFxFaMarketType and
        /// never cast.
        /// </summary>
        Onshore,
        NDF,
        Offshore
    }
}
