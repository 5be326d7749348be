/*
 * Exception thrown by the local API service classes, optionally tagged with a reason; constructors
 * that take no reason leave ApiServiceExceptionReason at Unknown, the enum's zero value.
 */
using System;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Enumerations;

namespace Bloomberg.FunctionBuilder.DerivativesService.ApiService.Common
{
    // Exceptions for local service

    public class ApiServiceException : Exception
    {
        public ApiServiceException()
        {
            // no-op
        }

        public ApiServiceException(ApiServiceExceptionReasonEnum reason)
        {
            ApiServiceExceptionReason = reason;
        }

        public ApiServiceException(string msg) : base(msg)
        {
            // no-op
        }

        public ApiServiceException(ApiServiceExceptionReasonEnum reason, string msg) : base(msg)
        {
            ApiServiceExceptionReason = reason;
        }

        /// <summary>
        /// Settable after construction; RunInSession sets StartSessionFailed or OpenServiceFailed
        /// so callers can tell session failures apart from other errors.
        /// </summary>
        public ApiServiceExceptionReasonEnum ApiServiceExceptionReason { get; set; }
    }
}
