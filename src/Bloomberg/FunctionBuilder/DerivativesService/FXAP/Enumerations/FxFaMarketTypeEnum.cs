namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP.Enumerations
{
    /// <summary>
    /// This enumeration represents metadata for the Market Type tool
    /// in the Delivery window for FX Swaps, which in turn uses the TOOLKIT service instead of the BGN service.
    /// The identifiers need to match the market type enumeration that is in the FXAP market info response.
    /// </summary>
    public enum FxFaMarketTypeEnum
    {
        /// <summary>
        /// The names are kept in the same order as MarketTypeEnum, although the conversion goes
        /// through ToFxFaMarketType.
        /// </summary>
        Onshore,
        NDF,
        Offshore
    }
}
