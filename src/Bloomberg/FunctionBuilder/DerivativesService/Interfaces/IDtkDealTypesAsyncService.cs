using System;
using System.Collections.Generic;
using Bloomberg.FunctionBuilder.Common.Tuples;

namespace Bloomberg.FunctionBuilder.DerivativesService.Interfaces
{
    /// <summary>
    /// This interface is intended to be implemented by both the 
    /// local client to the BGN service and the DTK service client.
    /// </summary>
    public interface IDtkDealTypesAsyncService
    {
        /// <summary>
        /// A Begin/End pair in the IAsyncResult style; each End call takes the result of the
        /// matching Begin call.
        /// </summary>
        IAsyncResult BeginGetValuesOfSet(string dtkServiceKey);
        IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult);
    }
}
