namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema
{
    /// <summary>
    /// A container class for information within the contributors type in the FXAP marketInfoResponse message.
    /// </summary>
    public class Contributor
    {
        /// <summary>
        /// Spot and forward contributors are keyed by this code when choice lists are built, and
        /// entries with a blank code or name are left out.
        /// </summary>
        public string SwiftCode { get; set; }
        public string ContributorName { get; set; }
        public string Category { get; set; }
    }
}
