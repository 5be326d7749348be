using System;
using System.Collections.Generic;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;

namespace Bloomberg.FunctionBuilder.Metadata.Interfaces
{
    /// <summary>
    /// Supplies the values of a parameter's pick-list from the state of the function.
    /// </summary>
    public interface IStandardSetProviderAsyncService
    {
        IAsyncResult BeginGetValuesOfSet(IFunctionData functionData, object additionalInformation = null);
        IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult);
    }
}
