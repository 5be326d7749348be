using System;


namespace Bloomberg.FunctionBuilder.DerivativesService
{
    /// <summary>
    /// Pairs the results (values set) collection with its original AsyncResult returned
    /// </summary>
    public class ResultAsyncStateInfo<TResult>
    {
        /// <summary>
        /// Returned results. 
        /// Can be null if the request has not completed.
        /// </summary>
        public TResult Results { get; set; }
        /// <summary>
        /// Corresponding AsyncResult returned.
        /// </summary>
        public IAsyncResult AsyncResult { get; set; }
    }
}
