using System;
using System.Collections.Generic;
using Bloomberg.FunctionBuilder.Common.Tuples;

namespace Bloomberg.FunctionBuilder.DerivativesService.Interfaces
{
    // Both the local client to the BGN service and the DTK service client.
    public interface IDtkParamsAsyncService
    {
        /// <summary>
        /// The key passed here identifies the deal type whose parameters are requested.
        /// </summary>
        IAsyncResult BeginGetValuesOfSet(string dtkDealTypeKey);
        IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult);
    }
}
