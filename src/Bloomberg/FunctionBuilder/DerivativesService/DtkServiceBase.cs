namespace Bloomberg.FunctionBuilder.DerivativesService
{
    /// <summary>
    /// Base of the DTK pick-list services.
    /// </summary>
    public abstract class DtkServiceBase
    {
        /// <summary>
        /// How long EndGetValuesOfSet waits for a lookup before it returns an empty set.
        /// </summary>
        protected const int WaitForResultsTimeoutInMs = 5000;
    }
}
