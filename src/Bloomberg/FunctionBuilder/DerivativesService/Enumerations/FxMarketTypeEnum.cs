namespace Bloomberg.FunctionBuilder.DerivativesService.Enumerations
{
    /// <summary>
    /// Common type for BGN and FXAP market type enumerations.
    /// </summary>
    public enum FxMarketTypeEnum
    {
        /// <summary>
        /// This order differs from both FXAP enums, so the numeric values do not line up.
        /// </summary>
        Onshore,
        Offshore,
        NDF
    }
}
