namespace Bloomberg.FunctionBuilder.DerivativesService.Enumerations
{
    // Normalized enumeration for the current parameter.
    public enum CurrentParameterEnum
    {
        /// <summary>
        /// Unknown is the default and stops any source lookup.
        /// </summary>
        Unknown,
        CommonSource,
        SpotSource,
        ForwardSource
    }
}
