/*
 * Reasons carried by ApiServiceException; Unknown is the default zero value.
 */
namespace Bloomberg.FunctionBuilder.DerivativesService.ApiService.Enumerations
{
    public enum ApiServiceExceptionReasonEnum
    {
        Unknown,
        StartSessionFailed,
        OpenServiceFailed
    }
}
